namespace WMS.Out
{
    partial class TempOutDetailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TempOutDetailForm));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.lbRemark = new System.Windows.Forms.Label();
            this.lbDeliveryPerson = new System.Windows.Forms.Label();
            this.lbOutTime = new System.Windows.Forms.Label();
            this.zgPanel7 = new ZalleRen.ZGPanel();
            this.lb1 = new System.Windows.Forms.Label();
            this.dgvResult = new ZalleRen.ZGGridView();
            this.carNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyreType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productionTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblTitle.Location = new System.Drawing.Point(549, 6);
            this.lblTitle.Size = new System.Drawing.Size(84, 19);
            this.lblTitle.Text = "出库单明细";
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(1039, 0);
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
            this.zgPanel3.Size = new System.Drawing.Size(1093, 80);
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
            this.panelQuery.Controls.Add(this.lbRemark);
            this.panelQuery.Controls.Add(this.lbDeliveryPerson);
            this.panelQuery.Controls.Add(this.lbOutTime);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(3, 110);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1093, 57);
            this.panelQuery.TabIndex = 6;
            // 
            // lbRemark
            // 
            this.lbRemark.AutoSize = true;
            this.lbRemark.Location = new System.Drawing.Point(505, 23);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(35, 12);
            this.lbRemark.TabIndex = 33;
            this.lbRemark.Text = "备注:";
            // 
            // lbDeliveryPerson
            // 
            this.lbDeliveryPerson.AutoSize = true;
            this.lbDeliveryPerson.Location = new System.Drawing.Point(264, 23);
            this.lbDeliveryPerson.Name = "lbDeliveryPerson";
            this.lbDeliveryPerson.Size = new System.Drawing.Size(59, 12);
            this.lbDeliveryPerson.TabIndex = 32;
            this.lbDeliveryPerson.Text = "配送司机:";
            // 
            // lbOutTime
            // 
            this.lbOutTime.AutoSize = true;
            this.lbOutTime.Location = new System.Drawing.Point(23, 23);
            this.lbOutTime.Name = "lbOutTime";
            this.lbOutTime.Size = new System.Drawing.Size(59, 12);
            this.lbOutTime.TabIndex = 31;
            this.lbOutTime.Text = "出库时间:";
            // 
            // zgPanel7
            // 
            this.zgPanel7.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel7.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel7.Controls.Add(this.lb1);
            this.zgPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel7.Location = new System.Drawing.Point(3, 557);
            this.zgPanel7.Name = "zgPanel7";
            this.zgPanel7.Size = new System.Drawing.Size(1093, 40);
            this.zgPanel7.TabIndex = 8;
            // 
            // lb1
            // 
            this.lb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb1.AutoSize = true;
            this.lb1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.lb1.Location = new System.Drawing.Point(25, 14);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(47, 12);
            this.lb1.TabIndex = 32;
            this.lb1.Text = "数量：0";
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.carNumber,
            this.idCode,
            this.Column2,
            this.location,
            this.Column3,
            this.Column4,
            this.brand,
            this.tyreType1,
            this.Column1,
            this.modelType,
            this.productionTime});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(173, 214, 51);
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = cellStyle;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Location = new System.Drawing.Point(3, 167);
            this.dgvResult.MergeColumnHeaderBackColor = System.Drawing.Color.FromArgb(249, 255, 238);
            this.dgvResult.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvResult.MergeColumnNames")));
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvResult.Size = new System.Drawing.Size(1093, 390);
            this.dgvResult.TabIndex = 12;
            // 
            // carNumber
            // 
            this.carNumber.DataPropertyName = "carNumber";
            this.carNumber.HeaderText = "车牌号";
            this.carNumber.Name = "carNumber";
            this.carNumber.ReadOnly = true;
            // 
            // idCode
            // 
            this.idCode.DataPropertyName = "idCode";
            this.idCode.HeaderText = "识别码";
            this.idCode.Name = "idCode";
            this.idCode.ReadOnly = true;
            this.idCode.Width = 120;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "reservoir";
            this.Column2.HeaderText = "库区";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // location
            // 
            this.location.DataPropertyName = "location";
            this.location.HeaderText = "库位";
            this.location.Name = "location";
            this.location.ReadOnly = true;
            this.location.Width = 120;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "status1";
            this.Column3.HeaderText = "是否上架";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "senderName";
            this.Column4.HeaderText = "揽货门店";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // brand
            // 
            this.brand.DataPropertyName = "brand";
            this.brand.HeaderText = "品牌";
            this.brand.Name = "brand";
            this.brand.ReadOnly = true;
            this.brand.Width = 120;
            // 
            // tyreType1
            // 
            this.tyreType1.DataPropertyName = "tyreType1";
            this.tyreType1.HeaderText = "商品类型";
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
            // modelType
            // 
            this.modelType.DataPropertyName = "modelType";
            this.modelType.HeaderText = "型号";
            this.modelType.Name = "modelType";
            this.modelType.ReadOnly = true;
            // 
            // productionTime
            // 
            this.productionTime.DataPropertyName = "productionTime";
            this.productionTime.HeaderText = "生产日期";
            this.productionTime.Name = "productionTime";
            this.productionTime.ReadOnly = true;
            // 
            // TempOutDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 600);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.zgPanel7);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel3);
            this.Name = "TempOutDetailForm";
            this.Text = "出库单明细";
            this.Title = "出库单明细";
            this.Load += new System.EventHandler(this.TempOutDetailForm_Load);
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
        private ZalleRen.ZGPanel zgPanel7;
        private System.Windows.Forms.Label lb1;
        private ZalleRen.ZGGridView dgvResult;
        private System.Windows.Forms.Label lbOutTime;
        private System.Windows.Forms.Label lbRemark;
        private System.Windows.Forms.Label lbDeliveryPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn carNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn location;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyreType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelType;
        private System.Windows.Forms.DataGridViewTextBoxColumn productionTime;
    }
}
