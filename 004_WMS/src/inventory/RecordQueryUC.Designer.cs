namespace WMS.inventory
{
    partial class RecordQueryUC
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.zgPanel1 = new ZalleRen.ZGPanel();
            this.zgPanel4 = new ZalleRen.ZGPanel();
            this.btnClose = new ZalleRen.ZGImageButtonSuper();
            this.label3 = new System.Windows.Forms.Label();
            this.panelQuery = new ZalleRen.ZGPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIdCode = new ZalleRen.ZGTextBox();
            this.lblSecond = new System.Windows.Forms.Label();
            this.txtSecond = new ZalleRen.ZGTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dateStart = new ZalleRen.ZGDatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateEnd = new ZalleRen.ZGDatePicker();
            this.btnQuery = new ZalleRen.ZGButtonSuper();
            this.btnReset = new ZalleRen.ZGButtonSuper();
            this.dgvResult = new ZalleRen.ZGGridView();
            this.idCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.garageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromBin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toBin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zgPager1 = new ZalleRen.ZGPager();
            this.zgPanel1.SuspendLayout();
            this.zgPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel1.Controls.Add(this.zgPanel4);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(1248, 80);
            // 
            // zgPanel4
            // 
            this.zgPanel4.Controls.Add(this.btnClose);
            this.zgPanel4.Controls.Add(this.label3);
            this.zgPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel4.Name = "zgPanel4";
            this.zgPanel4.Size = new System.Drawing.Size(80, 80);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = ZalleRen.ButtonType.Close;
            this.btnClose.Location = new System.Drawing.Point(13, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Text = "关闭窗口";
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.txtIdCode);
            this.panelQuery.Controls.Add(this.lblSecond);
            this.panelQuery.Controls.Add(this.txtSecond);
            this.panelQuery.Controls.Add(this.lblDate);
            this.panelQuery.Controls.Add(this.dateStart);
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.dateEnd);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Controls.Add(this.btnReset);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1248, 45);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 16);
            this.label1.Name = "label1";
            this.label1.Text = "识别码:";
            // 
            // txtIdCode
            // 
            this.txtIdCode.Location = new System.Drawing.Point(60, 12);
            this.txtIdCode.Name = "txtIdCode";
            this.txtIdCode.Size = new System.Drawing.Size(120, 21);
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(195, 16);
            this.lblSecond.Name = "lblSecond";
            // 
            // txtSecond
            // 
            this.txtSecond.Location = new System.Drawing.Point(245, 12);
            this.txtSecond.Name = "txtSecond";
            this.txtSecond.Size = new System.Drawing.Size(120, 21);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(380, 16);
            this.lblDate.Name = "lblDate";
            // 
            // dateStart
            // 
            this.dateStart.Checked = false;
            this.dateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateStart.Location = new System.Drawing.Point(440, 12);
            this.dateStart.Name = "dateStart";
            this.dateStart.ShowCheckBox = true;
            this.dateStart.Size = new System.Drawing.Size(115, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(560, 16);
            this.label2.Name = "label2";
            this.label2.Text = "至";
            // 
            // dateEnd
            // 
            this.dateEnd.Checked = false;
            this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateEnd.Location = new System.Drawing.Point(580, 12);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.ShowCheckBox = true;
            this.dateEnd.Size = new System.Drawing.Size(115, 21);
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonType = ZalleRen.BaseHelper.ButtonType.Query;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Location = new System.Drawing.Point(715, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.TabStop = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReset
            // 
            this.btnReset.ButtonType = ZalleRen.BaseHelper.ButtonType.Reset;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Location = new System.Drawing.Point(825, 7);
            this.btnReset.Name = "btnReset";
            this.btnReset.TabStop = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idCode,
            this.orderNo,
            this.carNumber,
            this.garageName,
            this.modelType,
            this.bin,
            this.fromBin,
            this.toBin,
            this.operateUser,
            this.operateTime1});
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            // 
            // idCode
            // 
            this.idCode.DataPropertyName = "idCode";
            this.idCode.HeaderText = "识别码";
            this.idCode.Name = "idCode";
            this.idCode.Width = 120;
            // 
            // orderNo
            // 
            this.orderNo.DataPropertyName = "orderNo";
            this.orderNo.HeaderText = "订单号";
            this.orderNo.Name = "orderNo";
            this.orderNo.Width = 120;
            // 
            // carNumber
            // 
            this.carNumber.DataPropertyName = "carNumber";
            this.carNumber.HeaderText = "车牌号";
            this.carNumber.Name = "carNumber";
            // 
            // garageName
            // 
            this.garageName.DataPropertyName = "garageName";
            this.garageName.HeaderText = "揽货门店";
            this.garageName.Name = "garageName";
            this.garageName.Width = 160;
            // 
            // modelType
            // 
            this.modelType.DataPropertyName = "modelType";
            this.modelType.HeaderText = "型号";
            this.modelType.Name = "modelType";
            // 
            // bin
            // 
            this.bin.DataPropertyName = "bin";
            this.bin.HeaderText = "仓位";
            this.bin.Name = "bin";
            // 
            // fromBin
            // 
            this.fromBin.DataPropertyName = "fromBin";
            this.fromBin.HeaderText = "原仓位";
            this.fromBin.Name = "fromBin";
            // 
            // toBin
            // 
            this.toBin.DataPropertyName = "toBin";
            this.toBin.HeaderText = "新仓位";
            this.toBin.Name = "toBin";
            // 
            // operateUser
            // 
            this.operateUser.DataPropertyName = "operateUser";
            this.operateUser.Name = "operateUser";
            // 
            // operateTime1
            // 
            this.operateTime1.DataPropertyName = "operateTime1";
            this.operateTime1.Name = "operateTime1";
            this.operateTime1.Width = 150;
            // 
            // zgPager1
            // 
            this.zgPager1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.RecordCount = 0;
            this.zgPager1.Size = new System.Drawing.Size(1248, 33);
            this.zgPager1.OnPageIndexChanged += new ZalleRen.ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // RecordQueryUC
            // 
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel1);
            this.Controls.Add(this.zgPager1);
            this.Name = "RecordQueryUC";
            this.Size = new System.Drawing.Size(1248, 661);
            this.Load += new System.EventHandler(this.RecordQueryUC_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel4.ResumeLayout(false);
            this.zgPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalleRen.ZGPanel zgPanel1;
        private ZalleRen.ZGPanel zgPanel4;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGPanel panelQuery;
        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGTextBox txtIdCode;
        private System.Windows.Forms.Label lblSecond;
        private ZalleRen.ZGTextBox txtSecond;
        private System.Windows.Forms.Label lblDate;
        private ZalleRen.ZGDatePicker dateStart;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGDatePicker dateEnd;
        private ZalleRen.ZGButtonSuper btnQuery;
        private ZalleRen.ZGButtonSuper btnReset;
        private ZalleRen.ZGGridView dgvResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn carNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn garageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelType;
        private System.Windows.Forms.DataGridViewTextBoxColumn bin;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromBin;
        private System.Windows.Forms.DataGridViewTextBoxColumn toBin;
        private System.Windows.Forms.DataGridViewTextBoxColumn operateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn operateTime1;
        private ZalleRen.ZGPager zgPager1;
    }
}
