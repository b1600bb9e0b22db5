namespace WMS.Out
{
    partial class SendOutDetailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendOutDetailForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zgPanel3 = new ZalleRen.ZGPanel();
            this.zgPanel4 = new ZalleRen.ZGPanel();
            this.btnClose = new ZalleRen.ZGImageButtonSuper();
            this.label3 = new System.Windows.Forms.Label();
            this.zgPanel5 = new ZalleRen.ZGPanel();
            this.btnExcel = new ZalleRen.ZGImageButtonSuper();
            this.label1 = new System.Windows.Forms.Label();
            this.zgPanel6 = new ZalleRen.ZGPanel();
            this.btnPrint = new ZalleRen.ZGImageButtonSuper();
            this.label10 = new System.Windows.Forms.Label();
            this.panelQuery = new ZalleRen.ZGPanel();
            this.lbReceiveMobile = new System.Windows.Forms.Label();
            this.lbReceiveAddress = new System.Windows.Forms.Label();
            this.lbPlanSendTime = new System.Windows.Forms.Label();
            this.lbOrderType = new System.Windows.Forms.Label();
            this.lbReceiveGarageName = new System.Windows.Forms.Label();
            this.lbOutWarehouse = new System.Windows.Forms.Label();
            this.lbCreateTime = new System.Windows.Forms.Label();
            this.lbOutNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.zgPanel7 = new ZalleRen.ZGPanel();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.dgvResult = new ZalleRen.ZGGridView();
            this.carNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyreType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boxNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fetchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlMin.SuspendLayout();
            this.zgPanel3.SuspendLayout();
            this.zgPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.zgPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel)).BeginInit();
            this.zgPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            this.panelQuery.SuspendLayout();
            this.zgPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(475, 6);
            this.lblTitle.Size = new System.Drawing.Size(84, 19);
            this.lblTitle.Text = "出库单明细";
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(890, 0);
            // 
            // zgPanel3
            // 
            this.zgPanel3.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel3.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel3.Controls.Add(this.zgPanel4);
            this.zgPanel3.Controls.Add(this.zgPanel5);
            this.zgPanel3.Controls.Add(this.zgPanel6);
            this.zgPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel3.Location = new System.Drawing.Point(3, 30);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(944, 80);
            this.zgPanel3.TabIndex = 5;
            // 
            // zgPanel4
            // 
            this.zgPanel4.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel4.Controls.Add(this.btnClose);
            this.zgPanel4.Controls.Add(this.label3);
            this.zgPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel4.Location = new System.Drawing.Point(160, 0);
            this.zgPanel4.Name = "zgPanel4";
            this.zgPanel4.Size = new System.Drawing.Size(80, 80);
            this.zgPanel4.TabIndex = 9;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = ZalleRen.ButtonType.Close;
            this.btnClose.ConfirmText = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(13, 3);
            this.btnClose.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnClose.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 55);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "关闭窗口";
            // 
            // zgPanel5
            // 
            this.zgPanel5.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel5.Controls.Add(this.btnExcel);
            this.zgPanel5.Controls.Add(this.label1);
            this.zgPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel5.Location = new System.Drawing.Point(80, 0);
            this.zgPanel5.Name = "zgPanel5";
            this.zgPanel5.Size = new System.Drawing.Size(80, 80);
            this.zgPanel5.TabIndex = 5;
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = ZalleRen.ButtonType.Excel;
            this.btnExcel.ConfirmText = null;
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.Location = new System.Drawing.Point(13, 3);
            this.btnExcel.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnExcel.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(55, 55);
            this.btnExcel.TabIndex = 4;
            this.btnExcel.TabStop = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "导出Excel";
            // 
            // zgPanel6
            // 
            this.zgPanel6.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel6.Controls.Add(this.btnPrint);
            this.zgPanel6.Controls.Add(this.label10);
            this.zgPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel6.Location = new System.Drawing.Point(0, 0);
            this.zgPanel6.Name = "zgPanel6";
            this.zgPanel6.Size = new System.Drawing.Size(80, 80);
            this.zgPanel6.TabIndex = 8;
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonType = ZalleRen.ButtonType.Print;
            this.btnPrint.ConfirmText = null;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(13, 3);
            this.btnPrint.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnPrint.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 55);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.TabStop = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "打印";
            // 
            // panelQuery
            // 
            this.panelQuery.BackColor = System.Drawing.Color.White;
            this.panelQuery.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.panelQuery.Controls.Add(this.lbReceiveMobile);
            this.panelQuery.Controls.Add(this.lbReceiveAddress);
            this.panelQuery.Controls.Add(this.lbPlanSendTime);
            this.panelQuery.Controls.Add(this.lbOrderType);
            this.panelQuery.Controls.Add(this.lbReceiveGarageName);
            this.panelQuery.Controls.Add(this.lbOutWarehouse);
            this.panelQuery.Controls.Add(this.lbCreateTime);
            this.panelQuery.Controls.Add(this.lbOutNo);
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(3, 110);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(944, 132);
            this.panelQuery.TabIndex = 6;
            // 
            // lbReceiveMobile
            // 
            this.lbReceiveMobile.AutoSize = true;
            this.lbReceiveMobile.Location = new System.Drawing.Point(658, 84);
            this.lbReceiveMobile.Name = "lbReceiveMobile";
            this.lbReceiveMobile.Size = new System.Drawing.Size(59, 12);
            this.lbReceiveMobile.TabIndex = 50;
            this.lbReceiveMobile.Text = "门店电话:";
            // 
            // lbReceiveAddress
            // 
            this.lbReceiveAddress.Location = new System.Drawing.Point(341, 84);
            this.lbReceiveAddress.Name = "lbReceiveAddress";
            this.lbReceiveAddress.Size = new System.Drawing.Size(300, 33);
            this.lbReceiveAddress.TabIndex = 48;
            this.lbReceiveAddress.Text = "收货地址:";
            // 
            // lbPlanSendTime
            // 
            this.lbPlanSendTime.AutoSize = true;
            this.lbPlanSendTime.Location = new System.Drawing.Point(25, 51);
            this.lbPlanSendTime.Name = "lbPlanSendTime";
            this.lbPlanSendTime.Size = new System.Drawing.Size(59, 12);
            this.lbPlanSendTime.TabIndex = 46;
            this.lbPlanSendTime.Text = "送达时间:";
            // 
            // lbOrderType
            // 
            this.lbOrderType.AutoSize = true;
            this.lbOrderType.Location = new System.Drawing.Point(658, 51);
            this.lbOrderType.Name = "lbOrderType";
            this.lbOrderType.Size = new System.Drawing.Size(59, 12);
            this.lbOrderType.TabIndex = 44;
            this.lbOrderType.Text = "订单类型:";
            // 
            // lbReceiveGarageName
            // 
            this.lbReceiveGarageName.AutoSize = true;
            this.lbReceiveGarageName.Location = new System.Drawing.Point(341, 51);
            this.lbReceiveGarageName.Name = "lbReceiveGarageName";
            this.lbReceiveGarageName.Size = new System.Drawing.Size(59, 12);
            this.lbReceiveGarageName.TabIndex = 42;
            this.lbReceiveGarageName.Text = "收货门店:";
            // 
            // lbOutWarehouse
            // 
            this.lbOutWarehouse.AutoSize = true;
            this.lbOutWarehouse.Location = new System.Drawing.Point(25, 84);
            this.lbOutWarehouse.Name = "lbOutWarehouse";
            this.lbOutWarehouse.Size = new System.Drawing.Size(59, 12);
            this.lbOutWarehouse.TabIndex = 38;
            this.lbOutWarehouse.Text = "出库仓库:";
            // 
            // lbCreateTime
            // 
            this.lbCreateTime.AutoSize = true;
            this.lbCreateTime.Location = new System.Drawing.Point(658, 18);
            this.lbCreateTime.Name = "lbCreateTime";
            this.lbCreateTime.Size = new System.Drawing.Size(59, 12);
            this.lbCreateTime.TabIndex = 36;
            this.lbCreateTime.Text = "生成时间:";
            // 
            // lbOutNo
            // 
            this.lbOutNo.AutoSize = true;
            this.lbOutNo.Location = new System.Drawing.Point(25, 18);
            this.lbOutNo.Name = "lbOutNo";
            this.lbOutNo.Size = new System.Drawing.Size(59, 12);
            this.lbOutNo.TabIndex = 30;
            this.lbOutNo.Text = "出库单号:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(405, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 27);
            this.label2.TabIndex = 28;
            this.label2.Text = "出库单";
            // 
            // zgPanel7
            // 
            this.zgPanel7.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel7.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel7.Controls.Add(this.lb2);
            this.zgPanel7.Controls.Add(this.lb1);
            this.zgPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel7.Location = new System.Drawing.Point(3, 557);
            this.zgPanel7.Name = "zgPanel7";
            this.zgPanel7.Size = new System.Drawing.Size(944, 40);
            this.zgPanel7.TabIndex = 8;
            // 
            // lb2
            // 
            this.lb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb2.AutoSize = true;
            this.lb2.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.lb2.Location = new System.Drawing.Point(173, 14);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(71, 12);
            this.lb2.TabIndex = 33;
            this.lb2.Text = "轮胎条数：0";
            // 
            // lb1
            // 
            this.lb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb1.AutoSize = true;
            this.lb1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.lb1.Location = new System.Drawing.Point(25, 14);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(71, 12);
            this.lb1.TabIndex = 32;
            this.lb1.Text = "轮胎套数：0";
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.carNumber,
            this.brand,
            this.modelType,
            this.tyreType1,
            this.Column1,
            this.boxNo,
            this.location,
            this.fetchNo,
            this.createTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 214, 51);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Location = new System.Drawing.Point(3, 242);
            this.dgvResult.MergeColumnHeaderBackColor = System.Drawing.Color.FromArgb(249, 255, 238);
            this.dgvResult.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvResult.MergeColumnNames")));
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvResult.Size = new System.Drawing.Size(944, 315);
            this.dgvResult.TabIndex = 12;
            // 
            // carNumber
            // 
            this.carNumber.DataPropertyName = "carNumber";
            this.carNumber.HeaderText = "车牌号";
            this.carNumber.Name = "carNumber";
            this.carNumber.ReadOnly = true;
            // 
            // brand
            // 
            this.brand.DataPropertyName = "brand";
            this.brand.HeaderText = "轮胎品牌";
            this.brand.Name = "brand";
            this.brand.ReadOnly = true;
            this.brand.Width = 120;
            // 
            // modelType
            // 
            this.modelType.DataPropertyName = "modelType";
            this.modelType.HeaderText = "型号";
            this.modelType.Name = "modelType";
            this.modelType.ReadOnly = true;
            // 
            // tyreType1
            // 
            this.tyreType1.DataPropertyName = "tyreType1";
            this.tyreType1.HeaderText = "类型";
            this.tyreType1.Name = "tyreType1";
            this.tyreType1.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "season1";
            this.Column1.HeaderText = "适用季节";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // boxNo
            // 
            this.boxNo.DataPropertyName = "boxNo";
            this.boxNo.HeaderText = "识别码";
            this.boxNo.Name = "boxNo";
            this.boxNo.ReadOnly = true;
            this.boxNo.Width = 120;
            // 
            // location
            // 
            this.location.DataPropertyName = "location";
            this.location.HeaderText = "仓位";
            this.location.Name = "location";
            this.location.ReadOnly = true;
            this.location.Width = 120;
            // 
            // fetchNo
            // 
            this.fetchNo.DataPropertyName = "fetchNo";
            this.fetchNo.HeaderText = "取货单号";
            this.fetchNo.Name = "fetchNo";
            this.fetchNo.ReadOnly = true;
            // 
            // createTime
            // 
            this.createTime.DataPropertyName = "createTime";
            this.createTime.HeaderText = "下单时间";
            this.createTime.Name = "createTime";
            this.createTime.ReadOnly = true;
            this.createTime.Width = 145;
            // 
            // SendOutDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 600);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.zgPanel7);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel3);
            this.Name = "SendOutDetailForm";
            this.Text = "出库单明细";
            this.Title = "出库单明细";
            this.Load += new System.EventHandler(this.SendOutDetailForm_Load);
            this.Controls.SetChildIndex(this.zgPanel3, 0);
            this.Controls.SetChildIndex(this.panelQuery, 0);
            this.Controls.SetChildIndex(this.zgPanel7, 0);
            this.Controls.SetChildIndex(this.dgvResult, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlMin.ResumeLayout(false);
            this.pnlMin.PerformLayout();
            this.zgPanel3.ResumeLayout(false);
            this.zgPanel4.ResumeLayout(false);
            this.zgPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.zgPanel5.ResumeLayout(false);
            this.zgPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel)).EndInit();
            this.zgPanel6.ResumeLayout(false);
            this.zgPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            this.zgPanel7.ResumeLayout(false);
            this.zgPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
        }

        private ZalleRen.ZGPanel zgPanel3;
        private ZalleRen.ZGPanel zgPanel4;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGPanel zgPanel5;
        private ZalleRen.ZGImageButtonSuper btnExcel;
        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGPanel zgPanel6;
        private ZalleRen.ZGImageButtonSuper btnPrint;
        private System.Windows.Forms.Label label10;
        private ZalleRen.ZGPanel panelQuery;
        private System.Windows.Forms.Label lbReceiveMobile;
        private System.Windows.Forms.Label lbReceiveAddress;
        private System.Windows.Forms.Label lbPlanSendTime;
        private System.Windows.Forms.Label lbOrderType;
        private System.Windows.Forms.Label lbReceiveGarageName;
        private System.Windows.Forms.Label lbOutWarehouse;
        private System.Windows.Forms.Label lbCreateTime;
        private System.Windows.Forms.Label lbOutNo;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGPanel zgPanel7;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label lb1;
        private ZalleRen.ZGGridView dgvResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn carNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelType;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyreType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn boxNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn location;
        private System.Windows.Forms.DataGridViewTextBoxColumn fetchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTime;
    }
}
