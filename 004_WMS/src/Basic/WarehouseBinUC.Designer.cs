namespace WMS.Basic
{
    partial class WarehouseBinUC
    {
        private void InitializeComponent()
        {
            this.binCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spaceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spaceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupied1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservedGarageNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservedGarageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSpace = new ZalleRen.ZGComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBinCode = new ZalleRen.ZGTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.binCode,
            this.spaceCode,
            this.spaceName,
            this.occupied1,
            this.idCode,
            this.orderNo,
            this.carNumber,
            this.reservedGarageNumber,
            this.reservedGarageName});
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.cmbSpace);
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.txtBinCode);
            // 
            // binCode
            // 
            this.binCode.DataPropertyName = "binCode";
            this.binCode.HeaderText = "仓位编码";
            this.binCode.Name = "binCode";
            // 
            // spaceCode
            // 
            this.spaceCode.DataPropertyName = "spaceCode";
            this.spaceCode.HeaderText = "区域编码";
            this.spaceCode.Name = "spaceCode";
            // 
            // spaceName
            // 
            this.spaceName.DataPropertyName = "spaceName";
            this.spaceName.HeaderText = "区域名称";
            this.spaceName.Name = "spaceName";
            this.spaceName.Width = 150;
            // 
            // occupied1
            // 
            this.occupied1.DataPropertyName = "occupied1";
            this.occupied1.HeaderText = "占用状态";
            this.occupied1.Name = "occupied1";
            // 
            // idCode
            // 
            this.idCode.DataPropertyName = "idCode";
            this.idCode.HeaderText = "轮胎条码";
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
            // reservedGarageNumber
            // 
            this.reservedGarageNumber.DataPropertyName = "reservedGarageNumber";
            this.reservedGarageNumber.HeaderText = "预留门店编号";
            this.reservedGarageNumber.Name = "reservedGarageNumber";
            // 
            // reservedGarageName
            // 
            this.reservedGarageName.DataPropertyName = "reservedGarageName";
            this.reservedGarageName.HeaderText = "预留门店";
            this.reservedGarageName.Name = "reservedGarageName";
            this.reservedGarageName.Width = 150;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 19);
            this.label1.Name = "label1";
            this.label1.Text = "仓库区域:";
            // 
            // cmbSpace
            // 
            this.cmbSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpace.Location = new System.Drawing.Point(82, 15);
            this.cmbSpace.Name = "cmbSpace";
            this.cmbSpace.Size = new System.Drawing.Size(120, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 19);
            this.label2.Name = "label2";
            this.label2.Text = "仓位编码:";
            // 
            // txtBinCode
            // 
            this.txtBinCode.Location = new System.Drawing.Point(287, 15);
            this.txtBinCode.Name = "txtBinCode";
            this.txtBinCode.Size = new System.Drawing.Size(120, 21);
            // 
            // WarehouseBinUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WarehouseBinUC";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn binCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn spaceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn spaceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn occupied1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn carNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservedGarageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservedGarageName;
        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGComboBox cmbSpace;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGTextBox txtBinCode;
    }
}
