namespace WMS.inventory
{
    partial class ChangeSeasonLogForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.dgvResult = new ZalleRen.ZGGridView();
            this.beforeSeason1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.afterSeason1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatePerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(540, 0);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.beforeSeason1,
            this.afterSeason1,
            this.operatePerson,
            this.operateTime1});
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            // 
            // beforeSeason1
            // 
            this.beforeSeason1.DataPropertyName = "beforeSeason1";
            this.beforeSeason1.HeaderText = "调整前";
            this.beforeSeason1.Name = "beforeSeason1";
            this.beforeSeason1.Width = 120;
            // 
            // afterSeason1
            // 
            this.afterSeason1.DataPropertyName = "afterSeason1";
            this.afterSeason1.HeaderText = "调整后";
            this.afterSeason1.Name = "afterSeason1";
            this.afterSeason1.Width = 120;
            // 
            // operatePerson
            // 
            this.operatePerson.DataPropertyName = "operatePerson";
            this.operatePerson.HeaderText = "操作人";
            this.operatePerson.Name = "operatePerson";
            this.operatePerson.Width = 150;
            // 
            // operateTime1
            // 
            this.operateTime1.DataPropertyName = "operateTime1";
            this.operateTime1.HeaderText = "操作时间";
            this.operateTime1.Name = "operateTime1";
            this.operateTime1.Width = 190;
            // 
            // ChangeSeasonLogForm
            // 
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.dgvResult);
            this.Name = "ChangeSeasonLogForm";
            this.Title = "调整记录";
            this.Load += new System.EventHandler(this.ChangeSeasonLogForm_Load);
            this.Controls.SetChildIndex(this.dgvResult, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalleRen.ZGGridView dgvResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn beforeSeason1;
        private System.Windows.Forms.DataGridViewTextBoxColumn afterSeason1;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatePerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn operateTime1;
    }
}
