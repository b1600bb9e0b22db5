namespace WMS.ExceptionManage
{
    partial class ExceptionUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.zgPanel1 = new ZalleRen.ZGPanel();
            this.zgPanel2 = new ZalleRen.ZGPanel();
            this.btnClose = new ZalleRen.ZGImageButtonSuper();
            this.label1 = new System.Windows.Forms.Label();
            this.panelQuery = new ZalleRen.ZGPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.dateStart = new ZalleRen.ZGDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateEnd = new ZalleRen.ZGDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbStatus = new ZalleRen.ZGComboBox();
            this.btnQuery = new ZalleRen.ZGButtonSuper();
            this.btnReset = new ZalleRen.ZGButtonSuper();
            this.dgvResult = new ZalleRen.ZGGridView();
            this.idCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zgPager1 = new ZalleRen.ZGPager();
            this.zgPanel1.SuspendLayout();
            this.zgPanel2.SuspendLayout();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel1.Controls.Add(this.zgPanel2);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(1076, 80);
            // 
            // zgPanel2
            // 
            this.zgPanel2.Controls.Add(this.btnClose);
            this.zgPanel2.Controls.Add(this.label1);
            this.zgPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel2.Name = "zgPanel2";
            this.zgPanel2.Size = new System.Drawing.Size(80, 80);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = ZalleRen.ButtonType.Close;
            this.btnClose.Location = new System.Drawing.Point(13, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 55);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 61);
            this.label1.Name = "label1";
            this.label1.Text = "关闭窗口";
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.dateStart);
            this.panelQuery.Controls.Add(this.label3);
            this.panelQuery.Controls.Add(this.dateEnd);
            this.panelQuery.Controls.Add(this.label4);
            this.panelQuery.Controls.Add(this.cmbStatus);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Controls.Add(this.btnReset);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1076, 50);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 19);
            this.label2.Name = "label2";
            this.label2.Text = "上报时间:";
            // 
            // dateStart
            // 
            this.dateStart.CustomFormat = "yyyy-MM-dd";
            this.dateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateStart.Location = new System.Drawing.Point(88, 15);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(110, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(204, 19);
            this.label3.Name = "label3";
            this.label3.Text = "至";
            // 
            // dateEnd
            // 
            this.dateEnd.CustomFormat = "yyyy-MM-dd";
            this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnd.Location = new System.Drawing.Point(226, 15);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(110, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(360, 19);
            this.label4.Name = "label4";
            this.label4.Text = "状态:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Location = new System.Drawing.Point(400, 15);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(100, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonType = ZalleRen.BaseHelper.ButtonType.Query;
            this.btnQuery.Location = new System.Drawing.Point(530, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReset
            // 
            this.btnReset.ButtonType = ZalleRen.BaseHelper.ButtonType.Reset;
            this.btnReset.Location = new System.Drawing.Point(640, 10);
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idCode,
            this.outNo,
            this.type1,
            this.reason,
            this.status1,
            this.reportUser,
            this.reportTime1});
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
            // outNo
            // 
            this.outNo.DataPropertyName = "outNo";
            this.outNo.HeaderText = "出库单号";
            this.outNo.Name = "outNo";
            this.outNo.Width = 120;
            // 
            // type1
            // 
            this.type1.DataPropertyName = "type1";
            this.type1.HeaderText = "类型";
            this.type1.Name = "type1";
            this.type1.Width = 80;
            // 
            // reason
            // 
            this.reason.DataPropertyName = "reason";
            this.reason.HeaderText = "原因";
            this.reason.Name = "reason";
            this.reason.Width = 150;
            // 
            // status1
            // 
            this.status1.DataPropertyName = "status1";
            this.status1.HeaderText = "状态";
            this.status1.Name = "status1";
            this.status1.Width = 80;
            // 
            // reportUser
            // 
            this.reportUser.DataPropertyName = "reportUser";
            this.reportUser.HeaderText = "上报人";
            this.reportUser.Name = "reportUser";
            // 
            // reportTime1
            // 
            this.reportTime1.DataPropertyName = "reportTime1";
            this.reportTime1.HeaderText = "上报时间";
            this.reportTime1.Name = "reportTime1";
            this.reportTime1.Width = 145;
            // 
            // zgPager1
            // 
            this.zgPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.RecordCount = 0;
            this.zgPager1.Size = new System.Drawing.Size(1076, 33);
            this.zgPager1.OnPageIndexChanged += new ZalleRen.ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // ExceptionUC
            // 
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.zgPager1);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel1);
            this.Name = "ExceptionUC";
            this.Size = new System.Drawing.Size(1076, 502);
            this.Load += new System.EventHandler(this.ExceptionUC_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel2.ResumeLayout(false);
            this.zgPanel2.PerformLayout();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
        }

        private ZalleRen.ZGPanel zgPanel1;
        private ZalleRen.ZGPanel zgPanel2;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGPanel panelQuery;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGDatePicker dateStart;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGDatePicker dateEnd;
        private System.Windows.Forms.Label label4;
        private ZalleRen.ZGComboBox cmbStatus;
        private ZalleRen.ZGButtonSuper btnQuery;
        private ZalleRen.ZGButtonSuper btnReset;
        private ZalleRen.ZGGridView dgvResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn outNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn type1;
        private System.Windows.Forms.DataGridViewTextBoxColumn reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn status1;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportTime1;
        private ZalleRen.ZGPager zgPager1;
    }
}
