namespace WMS.SystemSet
{
    partial class EditPwdForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPwdForm));
            this.zgPanel3 = new ZalleRen.ZGPanel();
            this.zgButtonSuper2 = new ZalleRen.ZGButtonSuper();
            this.btnConfirm = new ZalleRen.ZGButtonSuper();
            this.txtOldPwd = new ZalleRen.ZGTextBox();
            this.txtNewPwd = new ZalleRen.ZGTextBox();
            this.txtNewPwd2 = new ZalleRen.ZGTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            // txtOldPwd
            // 
            this.txtOldPwd.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtOldPwd.FilterChars = null;
            this.txtOldPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.txtOldPwd.FormatString = "########0.####";
            this.txtOldPwd.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtOldPwd.Location = new System.Drawing.Point(150, 55);
            this.txtOldPwd.MeasureName = "";
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.NullText = "";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new System.Drawing.Size(230, 26);
            this.txtOldPwd.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.Location = new System.Drawing.Point(39, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "原密码：";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtNewPwd.FilterChars = null;
            this.txtNewPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.txtNewPwd.FormatString = "########0.####";
            this.txtNewPwd.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtNewPwd.Location = new System.Drawing.Point(150, 95);
            this.txtNewPwd.MeasureName = "";
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.NullText = "";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(230, 26);
            this.txtNewPwd.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F);
            this.label2.Location = new System.Drawing.Point(39, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "新密码：";
            // 
            // txtNewPwd2
            // 
            this.txtNewPwd2.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtNewPwd2.FilterChars = null;
            this.txtNewPwd2.Font = new System.Drawing.Font("宋体", 12F);
            this.txtNewPwd2.FormatString = "########0.####";
            this.txtNewPwd2.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtNewPwd2.Location = new System.Drawing.Point(150, 135);
            this.txtNewPwd2.MeasureName = "";
            this.txtNewPwd2.Name = "txtNewPwd2";
            this.txtNewPwd2.NullText = "";
            this.txtNewPwd2.PasswordChar = '*';
            this.txtNewPwd2.Size = new System.Drawing.Size(230, 26);
            this.txtNewPwd2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F);
            this.label3.Location = new System.Drawing.Point(39, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 23;
            this.label3.Text = "确认新密码：";
            // 
            // EditPwdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 238);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.txtNewPwd2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.zgPanel3);
            this.KeyPreview = true;
            this.Name = "EditPwdForm";
            this.Text = "修改密码";
            this.Title = "修改密码";
                        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditPwdForm_KeyDown);
            this.Controls.SetChildIndex(this.zgPanel3, 0);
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
        private ZalleRen.ZGTextBox txtOldPwd;
        private ZalleRen.ZGTextBox txtNewPwd;
        private ZalleRen.ZGTextBox txtNewPwd2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
