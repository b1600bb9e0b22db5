namespace WMS.Out
{
    partial class TempOutQueryUC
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
            this.zgPanel3 = new ZalleRen.ZGPanel();
            this.btnPrint = new ZalleRen.ZGImageButtonSuper();
            this.label5 = new System.Windows.Forms.Label();
            this.panelQuery = new ZalleRen.ZGPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.dateStart = new ZalleRen.ZGDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateEnd = new ZalleRen.ZGDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOrderNo = new ZalleRen.ZGTextBox();
            this.btnQuery = new ZalleRen.ZGButtonSuper();
            this.btnReset = new ZalleRen.ZGButtonSuper();
            this.dgvResult = new ZalleRen.ZGGridView();
            this.Column1 = new ZalleRen.ZGDataGridViewCheckBoxColumn();
            this.outOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zgPager1 = new ZalleRen.ZGPager();
            this.zgPanel1.SuspendLayout();
            this.zgPanel2.SuspendLayout();
            this.zgPanel3.SuspendLayout();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel1.Controls.Add(this.zgPanel2);
            this.zgPanel1.Controls.Add(this.zgPanel3);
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
            // zgPanel3
            // 
            this.zgPanel3.Controls.Add(this.btnPrint);
            this.zgPanel3.Controls.Add(this.label5);
            this.zgPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(80, 80);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonType = ZalleRen.ButtonType.print;
            this.btnPrint.Location = new System.Drawing.Point(13, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 55);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 61);
            this.label5.Name = "label5";
            this.label5.Text = "打印";
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.dateStart);
            this.panelQuery.Controls.Add(this.label3);
            this.panelQuery.Controls.Add(this.dateEnd);
            this.panelQuery.Controls.Add(this.label4);
            this.panelQuery.Controls.Add(this.txtOrderNo);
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
            this.label2.Text = "出库时间:";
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
            this.label4.Text = "出库单号:";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(425, 15);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(120, 21);
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonType = ZalleRen.BaseHelper.ButtonType.Query;
            this.btnQuery.Location = new System.Drawing.Point(570, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReset
            // 
            this.btnReset.ButtonType = ZalleRen.BaseHelper.ButtonType.Reset;
            this.btnReset.Location = new System.Drawing.Point(680, 10);
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.outOrderNo,
            this.quantity,
            this.deliveryPerson,
            this.remark,
            this.outTime1,
            this.createUser});
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.Name = "Column1";
            this.Column1.Width = 50;
            // 
            // outOrderNo
            // 
            this.outOrderNo.DataPropertyName = "outOrderNo";
            this.outOrderNo.HeaderText = "出库单号";
            this.outOrderNo.Name = "outOrderNo";
            this.outOrderNo.ReadOnly = true;
            this.outOrderNo.Width = 120;
            // 
            // quantity
            // 
            this.quantity.DataPropertyName = "quantity";
            this.quantity.HeaderText = "数量";
            this.quantity.Name = "quantity";
            this.quantity.ReadOnly = true;
            this.quantity.Width = 60;
            // 
            // deliveryPerson
            // 
            this.deliveryPerson.DataPropertyName = "deliveryPerson";
            this.deliveryPerson.HeaderText = "配送司机";
            this.deliveryPerson.Name = "deliveryPerson";
            this.deliveryPerson.ReadOnly = true;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.Width = 200;
            // 
            // outTime1
            // 
            this.outTime1.DataPropertyName = "outTime1";
            this.outTime1.HeaderText = "出库时间";
            this.outTime1.Name = "outTime1";
            this.outTime1.ReadOnly = true;
            this.outTime1.Width = 145;
            // 
            // createUser
            // 
            this.createUser.DataPropertyName = "createUser";
            this.createUser.HeaderText = "操作人";
            this.createUser.Name = "createUser";
            this.createUser.ReadOnly = true;
            // 
            // zgPager1
            // 
            this.zgPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.RecordCount = 0;
            this.zgPager1.Size = new System.Drawing.Size(1076, 33);
            this.zgPager1.OnPageIndexChanged += new ZalleRen.ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // TempOutQueryUC
            // 
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.zgPager1);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel1);
            this.Name = "TempOutQueryUC";
            this.Size = new System.Drawing.Size(1076, 502);
            this.Load += new System.EventHandler(this.TempOutQueryUC_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel2.ResumeLayout(false);
            this.zgPanel2.PerformLayout();
            this.zgPanel3.ResumeLayout(false);
            this.zgPanel3.PerformLayout();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
        }

        private ZalleRen.ZGPanel zgPanel1;
        private ZalleRen.ZGPanel zgPanel2;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGPanel zgPanel3;
        private ZalleRen.ZGImageButtonSuper btnPrint;
        private System.Windows.Forms.Label label5;
        private ZalleRen.ZGPanel panelQuery;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGDatePicker dateStart;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGDatePicker dateEnd;
        private System.Windows.Forms.Label label4;
        private ZalleRen.ZGTextBox txtOrderNo;
        private ZalleRen.ZGButtonSuper btnQuery;
        private ZalleRen.ZGButtonSuper btnReset;
        private ZalleRen.ZGGridView dgvResult;
        private ZalleRen.ZGDataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn outOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn deliveryPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn outTime1;
        private System.Windows.Forms.DataGridViewTextBoxColumn createUser;
        private ZalleRen.ZGPager zgPager1;
    }
}
