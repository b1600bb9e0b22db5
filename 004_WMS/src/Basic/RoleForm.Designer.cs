namespace WMS.Basic
{
    partial class RoleForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoleForm));
            this.zgPanel3 = new ZalleRen.ZGPanel();
            this.zgButtonSuper2 = new ZalleRen.ZGButtonSuper();
            this.btnConfirm = new ZalleRen.ZGButtonSuper();
            this.txtName = new ZalleRen.ZGTextBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlMin.SuspendLayout();
            this.zgPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgButtonSuper2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(373, 0);
            this.pnlMin.Visible = true;
            // 
            // zgPanel3
            // 
            this.zgPanel3.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel3.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel3.BorderTop = 1;
            this.zgPanel3.Controls.Add(this.zgButtonSuper2);
            this.zgPanel3.Controls.Add(this.btnConfirm);
            this.zgPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel3.Location = new System.Drawing.Point(3, 175);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(427, 60);
            this.zgPanel3.TabIndex = 7;
            // 
            // zgButtonSuper2
            // 
            this.zgButtonSuper2.ButtonType = ZalleRen.BaseHelper.ButtonType.Cancel;
            this.zgButtonSuper2.ConfirmText = null;
            this.zgButtonSuper2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zgButtonSuper2.Image = ((System.Drawing.Image)(resources.GetObject("zgButtonSuper2.Image")));
            this.zgButtonSuper2.Location = new System.Drawing.Point(224, 13);
            this.zgButtonSuper2.MaximumSize = new System.Drawing.Size(100, 30);
            this.zgButtonSuper2.MinimumSize = new System.Drawing.Size(100, 30);
            this.zgButtonSuper2.Name = "zgButtonSuper2";
            this.zgButtonSuper2.Size = new System.Drawing.Size(100, 30);
            this.zgButtonSuper2.TabIndex = 1;
            this.zgButtonSuper2.TabStop = false;
            this.zgButtonSuper2.Click += new System.EventHandler(this.zgButtonSuper2_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.ButtonType = ZalleRen.BaseHelper.ButtonType.Confirm;
            this.btnConfirm.ConfirmText = null;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
            this.btnConfirm.Location = new System.Drawing.Point(92, 13);
            this.btnConfirm.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnConfirm.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(100, 30);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.TabStop = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtName.FilterChars = null;
            this.txtName.Font = new System.Drawing.Font("宋体", 12F);
            this.txtName.FormatString = "########0.####";
            this.txtName.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtName.Location = new System.Drawing.Point(130, 87);
            this.txtName.MeasureName = "";
            this.txtName.Name = "txtName";
            this.txtName.NullText = "";
            this.txtName.Size = new System.Drawing.Size(250, 26);
            this.txtName.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F);
            this.label9.Location = new System.Drawing.Point(39, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 16);
            this.label9.TabIndex = 20;
            this.label9.Text = "角色名称：";
            // 
            // RoleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 238);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.zgPanel3);
            this.KeyPreview = true;
            this.Name = "RoleForm";
            this.Text = "权限管理";
            this.Title = "权限管理";
            this.Load += new System.EventHandler(this.RoleForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RoleForm_KeyDown);
            this.Controls.SetChildIndex(this.zgPanel3, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlMin.ResumeLayout(false);
            this.pnlMin.PerformLayout();
            this.zgPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zgButtonSuper2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfirm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalleRen.ZGPanel zgPanel3;
        private ZalleRen.ZGButtonSuper zgButtonSuper2;
        private ZalleRen.ZGButtonSuper btnConfirm;
        private ZalleRen.ZGTextBox txtName;
        private System.Windows.Forms.Label label9;
    }
}
