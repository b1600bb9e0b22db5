namespace WMS.Out
{
    partial class SendOutTempDetailForm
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
            this.dgvResult = new ZalleRen.ZGGridView();
            this.idCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(840, 0);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idCode,
            this.carNumber,
            this.brand,
            this.modelType,
            this.location,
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
            // 
            // carNumber
            // 
            this.carNumber.DataPropertyName = "carNumber";
            this.carNumber.HeaderText = "车牌号";
            this.carNumber.Name = "carNumber";
            // 
            // brand
            // 
            this.brand.DataPropertyName = "brand";
            this.brand.HeaderText = "轮胎品牌";
            this.brand.Name = "brand";
            this.brand.Width = 80;
            // 
            // modelType
            // 
            this.modelType.DataPropertyName = "modelType";
            this.modelType.HeaderText = "型号";
            this.modelType.Name = "modelType";
            // 
            // location
            // 
            this.location.DataPropertyName = "location";
            this.location.HeaderText = "仓位";
            this.location.Name = "location";
            this.location.Width = 80;
            // 
            // reason
            // 
            this.reason.DataPropertyName = "reason";
            this.reason.HeaderText = "原因";
            this.reason.Name = "reason";
            // 
            // status1
            // 
            this.status1.DataPropertyName = "status1";
            this.status1.HeaderText = "状态";
            this.status1.Name = "status1";
            this.status1.Width = 70;
            // 
            // reportUser
            // 
            this.reportUser.DataPropertyName = "reportUser";
            this.reportUser.HeaderText = "上报人";
            this.reportUser.Name = "reportUser";
            this.reportUser.Width = 80;
            // 
            // reportTime1
            // 
            this.reportTime1.DataPropertyName = "reportTime1";
            this.reportTime1.HeaderText = "上报时间";
            this.reportTime1.Name = "reportTime1";
            this.reportTime1.Width = 140;
            // 
            // SendOutTempDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.dgvResult);
            this.Name = "SendOutTempDetailForm";
            this.Title = "异常明细";
            this.Load += new System.EventHandler(this.SendOutTempDetailForm_Load);
            this.Controls.SetChildIndex(this.dgvResult, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
        }

        private ZalleRen.ZGGridView dgvResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn carNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelType;
        private System.Windows.Forms.DataGridViewTextBoxColumn location;
        private System.Windows.Forms.DataGridViewTextBoxColumn reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn status1;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportTime1;
    }
}
