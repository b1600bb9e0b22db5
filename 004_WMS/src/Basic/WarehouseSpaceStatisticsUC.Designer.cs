namespace WMS.Basic
{
    partial class WarehouseSpaceStatisticsUC
    {
        private void InitializeComponent()
        {
            this.spaceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.binCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupiedCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freeCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservedCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spaceCode,
            this.name,
            this.binCount,
            this.occupiedCount,
            this.freeCount,
            this.reservedCount});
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
            // binCount
            // 
            this.binCount.DataPropertyName = "binCount";
            this.binCount.HeaderText = "仓位数";
            this.binCount.Name = "binCount";
            // 
            // occupiedCount
            // 
            this.occupiedCount.DataPropertyName = "occupiedCount";
            this.occupiedCount.HeaderText = "已占用";
            this.occupiedCount.Name = "occupiedCount";
            // 
            // freeCount
            // 
            this.freeCount.DataPropertyName = "freeCount";
            this.freeCount.HeaderText = "空闲";
            this.freeCount.Name = "freeCount";
            // 
            // reservedCount
            // 
            this.reservedCount.DataPropertyName = "reservedCount";
            this.reservedCount.HeaderText = "预留";
            this.reservedCount.Name = "reservedCount";
            // 
            // WarehouseSpaceStatisticsUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WarehouseSpaceStatisticsUC";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn spaceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn binCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn occupiedCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn freeCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservedCount;
    }
}
