namespace WMS.print
{
    partial class ServiceChangeQueryUC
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
            this.zgPanel4 = new ZalleRen.ZGPanel();
            this.btnClose = new ZalleRen.ZGImageButtonSuper();
            this.label3 = new System.Windows.Forms.Label();
            this.panelQuery = new ZalleRen.ZGPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOrderNo = new ZalleRen.ZGTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dateStart = new ZalleRen.ZGDatePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dateEnd = new ZalleRen.ZGDatePicker();
            this.btnQuery = new ZalleRen.ZGButtonSuper();
            this.btnReset = new ZalleRen.ZGButtonSuper();
            this.dgvResult = new ZalleRen.ZGGridView();
            this.colOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeforeVas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAfterVas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperatePerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.zgPanel1.Size = new System.Drawing.Size(1000, 80);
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
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.txtOrderNo);
            this.panelQuery.Controls.Add(this.label4);
            this.panelQuery.Controls.Add(this.dateStart);
            this.panelQuery.Controls.Add(this.label5);
            this.panelQuery.Controls.Add(this.dateEnd);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Controls.Add(this.btnReset);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1000, 45);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 16);
            this.label2.Name = "label2";
            this.label2.Text = "订单号:";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(60, 12);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(120, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 16);
            this.label4.Name = "label4";
            this.label4.Text = "调整时间:";
            // 
            // dateStart
            // 
            this.dateStart.Checked = false;
            this.dateStart.CustomFormat = "yyyy-MM-dd";
            this.dateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateStart.Location = new System.Drawing.Point(256, 12);
            this.dateStart.Name = "dateStart";
            this.dateStart.ShowCheckBox = true;
            this.dateStart.Size = new System.Drawing.Size(115, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(377, 16);
            this.label5.Name = "label5";
            this.label5.Text = "至";
            // 
            // dateEnd
            // 
            this.dateEnd.Checked = false;
            this.dateEnd.CustomFormat = "yyyy-MM-dd";
            this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnd.Location = new System.Drawing.Point(400, 12);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.ShowCheckBox = true;
            this.dateEnd.Size = new System.Drawing.Size(115, 21);
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonType = ZalleRen.BaseHelper.ButtonType.Query;
            this.btnQuery.Location = new System.Drawing.Point(536, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReset
            // 
            this.btnReset.ButtonType = ZalleRen.BaseHelper.ButtonType.Reset;
            this.btnReset.Location = new System.Drawing.Point(646, 7);
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrderNo,
            this.colCarNumber,
            this.colBeforeVas,
            this.colAfterVas,
            this.colOperatePerson,
            this.colOperateTime});
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // colOrderNo
            // 
            this.colOrderNo.DataPropertyName = "orderNo";
            this.colOrderNo.HeaderText = "订单号";
            this.colOrderNo.Name = "colOrderNo";
            // 
            // colCarNumber
            // 
            this.colCarNumber.DataPropertyName = "carNumber";
            this.colCarNumber.HeaderText = "车牌号";
            this.colCarNumber.Name = "colCarNumber";
            // 
            // colBeforeVas
            // 
            this.colBeforeVas.DataPropertyName = "beforeVas1";
            this.colBeforeVas.HeaderText = "调整前服务";
            this.colBeforeVas.Name = "colBeforeVas";
            // 
            // colAfterVas
            // 
            this.colAfterVas.DataPropertyName = "afterVas1";
            this.colAfterVas.HeaderText = "调整后服务";
            this.colAfterVas.Name = "colAfterVas";
            // 
            // colOperatePerson
            // 
            this.colOperatePerson.DataPropertyName = "operatePerson";
            this.colOperatePerson.HeaderText = "调整人";
            this.colOperatePerson.Name = "colOperatePerson";
            // 
            // colOperateTime
            // 
            this.colOperateTime.DataPropertyName = "operateTime1";
            this.colOperateTime.HeaderText = "调整时间";
            this.colOperateTime.Name = "colOperateTime";
            this.colOperateTime.Width = 150;
            // 
            // zgPager1
            // 
            this.zgPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.OnPageIndexChanged += new ZalleRen.ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // ServiceChangeQueryUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel1);
            this.Controls.Add(this.zgPager1);
            this.Name = "ServiceChangeQueryUC";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.ServiceChangeQueryUC_Load);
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

        private ZalleRen.ZGPanel zgPanel1;
        private ZalleRen.ZGPanel zgPanel4;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGPanel panelQuery;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGTextBox txtOrderNo;
        private System.Windows.Forms.Label label4;
        private ZalleRen.ZGDatePicker dateStart;
        private System.Windows.Forms.Label label5;
        private ZalleRen.ZGDatePicker dateEnd;
        private ZalleRen.ZGButtonSuper btnQuery;
        private ZalleRen.ZGButtonSuper btnReset;
        private ZalleRen.ZGGridView dgvResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCarNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeforeVas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAfterVas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperatePerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperateTime;
        private ZalleRen.ZGPager zgPager1;
    }
}
