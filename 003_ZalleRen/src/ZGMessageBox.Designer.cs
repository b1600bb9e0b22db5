namespace ZalleRen
{
    partial class ZGMessageBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZGMessageBox));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtcontent = new System.Windows.Forms.TextBox();
            this.pnlyesno = new ZGPanel();
            this.zgLineX2 = new ZGLineX();
            this.btnOK = new ZGButtonSuper();
            this.btnCancel = new ZGButtonSuper();
            this.btnSure = new ZGButtonSuper();
            this.imgIco = new ZGImage();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlyesno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIco)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.picClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 30);
            this.panel1.TabIndex = 9;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseUp);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(161, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(42, 16);
            this.lblTitle.TabIndex = 13;
            this.lblTitle.Text = "提示";
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new System.Drawing.Point(355, 5);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(20, 20);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 12;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.picClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseMove);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(1, 1);
            this.button1.TabIndex = 15;
            this.button1.Text = "隐藏";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtcontent
            // 
            this.txtcontent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcontent.BackColor = System.Drawing.Color.White;
            this.txtcontent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtcontent.Font = new System.Drawing.Font("宋体", 9F);
            this.txtcontent.Location = new System.Drawing.Point(94, 71);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.ReadOnly = true;
            this.txtcontent.Size = new System.Drawing.Size(280, 28);
            this.txtcontent.TabIndex = 16;
            // 
            // pnlyesno
            // 
            this.pnlyesno.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.pnlyesno.BorderBottom = 3;
            this.pnlyesno.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.pnlyesno.BorderLeft = 3;
            this.pnlyesno.BorderRight = 3;
            this.pnlyesno.Controls.Add(this.zgLineX2);
            this.pnlyesno.Controls.Add(this.btnOK);
            this.pnlyesno.Controls.Add(this.btnCancel);
            this.pnlyesno.Controls.Add(this.btnSure);
            this.pnlyesno.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlyesno.Location = new System.Drawing.Point(0, 135);
            this.pnlyesno.Name = "pnlyesno";
            this.pnlyesno.Size = new System.Drawing.Size(380, 45);
            this.pnlyesno.TabIndex = 11;
            // 
            // zgLineX2
            // 
            this.zgLineX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgLineX2.LineColor = System.Drawing.Color.Silver;
            this.zgLineX2.LineWidth = 1;
            this.zgLineX2.Location = new System.Drawing.Point(0, 0);
            this.zgLineX2.Name = "zgLineX2";
            this.zgLineX2.Size = new System.Drawing.Size(380, 1);
            this.zgLineX2.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.ButtonType = BaseHelper.ButtonType.confirm;
            this.btnOK.ConfirmText = null;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(138, 4);
            this.btnOK.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnOK.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnOK.TabIndex = 0;
            this.btnOK.TabStop = false;
            this.btnOK.Click += new System.EventHandler(this.picClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonType = BaseHelper.ButtonType.cancel;
            this.btnCancel.ConfirmText = null;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(205, 5);
            this.btnCancel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Click += new System.EventHandler(this.picClose_Click);
            // 
            // btnSure
            // 
            this.btnSure.ButtonType = BaseHelper.ButtonType.confirm;
            this.btnSure.ConfirmText = null;
            this.btnSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSure.Image = ((System.Drawing.Image)(resources.GetObject("btnSure.Image")));
            this.btnSure.Location = new System.Drawing.Point(87, 4);
            this.btnSure.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnSure.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(100, 30);
            this.btnSure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSure.TabIndex = 0;
            this.btnSure.TabStop = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // imgIco
            // 
            this.imgIco.ConfirmText = null;
            this.imgIco.Image = global::ZalleRen.Properties.Resources.iconfont_information;
            this.imgIco.Location = new System.Drawing.Point(20, 64);
            this.imgIco.Name = "imgIco";
            this.imgIco.Size = new System.Drawing.Size(48, 48);
            this.imgIco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgIco.TabIndex = 10;
            this.imgIco.TabStop = false;
            // 
            // ZGMessageBox
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 180);
            this.Controls.Add(this.txtcontent);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pnlyesno);
            this.Controls.Add(this.imgIco);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ZGMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ZGMessageBox_Load);
            this.Shown += new System.EventHandler(this.ZGMessageBox_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ZGMessageBox_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlyesno.ResumeLayout(false);
            this.pnlyesno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIco)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picClose;
        private ZGImage imgIco;
        private ZGPanel pnlyesno;
        private ZGButtonSuper btnOK;
        private ZGButtonSuper btnCancel;
        private ZGButtonSuper btnSure;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtcontent;
        private ZGLineX zgLineX2;
    }
}
