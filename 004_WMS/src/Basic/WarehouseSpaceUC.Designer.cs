namespace WMS.Basic
{
    partial class WarehouseSpaceUC
    {
        private void InitializeComponent()
        {
            this.spaceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spaceCode,
            this.name,
            this.remark,
            this.updateUserName,
            this.updateTime1});
            this.panelQuery.Visible = false;
            // 
            // spaceCode
            // 
            this.spaceCode.DataPropertyName = "spaceCode";
            this.spaceCode.HeaderText = "区域编码";
            this.spaceCode.Name = "spaceCode";
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "区域名称";
            this.name.Name = "name";
            this.name.Width = 150;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.Width = 200;
            // 
            // updateUserName
            // 
            this.updateUserName.DataPropertyName = "updateUserName";
            this.updateUserName.HeaderText = "更新人";
            this.updateUserName.Name = "updateUserName";
            // 
            // updateTime1
            // 
            this.updateTime1.DataPropertyName = "updateTime1";
            this.updateTime1.HeaderText = "更新时间";
            this.updateTime1.Name = "updateTime1";
            this.updateTime1.Width = 145;
            // 
            // WarehouseSpaceUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WarehouseSpaceUC";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn spaceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn updateUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn updateTime1;
    }
}
