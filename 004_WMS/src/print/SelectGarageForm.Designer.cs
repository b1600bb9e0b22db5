namespace WMS.print
{
    partial class SelectGarageForm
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
            this.dgvGarage = new ZalleRen.ZGGridView();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlMin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGarage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "选择门店";
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(460, 0);
            // 
            // dgvGarage
            // 
            this.dgvGarage.AllowUserToAddRows = false;
            this.dgvGarage.AllowUserToDeleteRows = false;
            this.dgvGarage.BackgroundColor = System.Drawing.Color.White;
            this.dgvGarage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGarage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCompany,
            this.colUserName,
            this.colAddress});
            this.dgvGarage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGarage.MultiSelect = false;
            this.dgvGarage.Name = "dgvGarage";
            this.dgvGarage.ReadOnly = true;
            this.dgvGarage.RowHeadersVisible = false;
            this.dgvGarage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGarage.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGarage_CellDoubleClick);
            // 
            // colCompany
            // 
            this.colCompany.DataPropertyName = "company";
            this.colCompany.HeaderText = "门店名称";
            this.colCompany.Name = "colCompany";
            this.colCompany.Width = 160;
            // 
            // colUserName
            // 
            this.colUserName.DataPropertyName = "userName";
            this.colUserName.HeaderText = "注册手机";
            this.colUserName.Name = "colUserName";
            // 
            // colAddress
            // 
            this.colAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddress.DataPropertyName = "address";
            this.colAddress.HeaderText = "门店地址";
            this.colAddress.Name = "colAddress";
            // 
            // SelectGarageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Controls.Add(this.dgvGarage);
            this.Name = "SelectGarageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Title = "选择门店";
            this.Load += new System.EventHandler(this.SelectGarageForm_Load);
            this.Controls.SetChildIndex(this.dgvGarage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlMin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGarage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalleRen.ZGGridView dgvGarage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
    }
}
