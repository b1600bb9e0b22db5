namespace WMS
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pnlMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlmain = new System.Windows.Forms.Panel();
            this.lbTitle = new Sunny.UI.UILabel();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.uiPanel1 = new ZalleRen.ZGPanel();
            this.lbmsg = new System.Windows.Forms.Label();
            this.zgImage1 = new ZalleRen.ZGImage();
            this.zgPanel1 = new ZalleRen.ZGPanel();
            this.btnSystemSetting = new Sunny.UI.UISymbolButton();
            this.uiContextMenuStrip1 = new Sunny.UI.UIContextMenuStrip();
            this.重新登录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印机设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTitle.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).BeginInit();
            this.uiContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.AutoScroll = true;
            this.pnlMenu.BackColor = System.Drawing.Color.White;
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMenu.Location = new System.Drawing.Point(0, 80);
            this.pnlMenu.Margin = new System.Windows.Forms.Padding(2);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(230, 539);
            this.pnlMenu.TabIndex = 1;
            // 
            // pnlmain
            // 
            this.pnlmain.BackColor = System.Drawing.Color.White;
            this.pnlmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlmain.Location = new System.Drawing.Point(230, 120);
            this.pnlmain.Name = "pnlmain";
            this.pnlmain.Size = new System.Drawing.Size(891, 499);
            this.pnlmain.TabIndex = 3;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lbTitle.Location = new System.Drawing.Point(31, 8);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(0, 27);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.White;
            this.pnlTitle.Controls.Add(this.lbTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(230, 80);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(891, 40);
            this.pnlTitle.TabIndex = 2;
            // 
            // uiPanel1
            // 
            this.uiPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.uiPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.uiPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.uiPanel1.Controls.Add(this.lbmsg);
            this.uiPanel1.Controls.Add(this.zgImage1);
            this.uiPanel1.Controls.Add(this.zgPanel1);
            this.uiPanel1.Controls.Add(this.btnSystemSetting);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(1121, 80);
            this.uiPanel1.TabIndex = 0;
            // 
            // lbmsg
            // 
            this.lbmsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbmsg.AutoSize = true;
            this.lbmsg.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbmsg.ForeColor = System.Drawing.Color.White;
            this.lbmsg.Location = new System.Drawing.Point(672, 56);
            this.lbmsg.Name = "lbmsg";
            this.lbmsg.Size = new System.Drawing.Size(0, 21);
            this.lbmsg.TabIndex = 3;
            // 
            // zgImage1
            // 
            this.zgImage1.BackColor = System.Drawing.Color.Transparent;
            this.zgImage1.ConfirmText = null;
            this.zgImage1.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgImage1.Image = global::WMS.Properties.Resources.head;
            this.zgImage1.Location = new System.Drawing.Point(10, 0);
            this.zgImage1.Name = "zgImage1";
            this.zgImage1.Size = new System.Drawing.Size(656, 80);
            this.zgImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.zgImage1.TabIndex = 0;
            this.zgImage1.TabStop = false;
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.Transparent;
            this.zgPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(10, 80);
            this.zgPanel1.TabIndex = 1;
            // 
            // btnSystemSetting
            // 
            this.btnSystemSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSystemSetting.ContextMenuStrip = this.uiContextMenuStrip1;
            this.btnSystemSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSystemSetting.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btnSystemSetting.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnSystemSetting.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSystemSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnSystemSetting.Location = new System.Drawing.Point(984, 50);
            this.btnSystemSetting.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSystemSetting.Name = "btnSystemSetting";
            this.btnSystemSetting.Radius = 0;
            this.btnSystemSetting.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnSystemSetting.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnSystemSetting.Size = new System.Drawing.Size(130, 30);
            this.btnSystemSetting.Style = Sunny.UI.UIStyle.Office2010Blue;
            this.btnSystemSetting.Symbol = 61459;
            this.btnSystemSetting.TabIndex = 2;
            this.btnSystemSetting.Text = "系统设置";
            this.btnSystemSetting.Click += new System.EventHandler(this.btnSystemSetting_Click);
            // 
            // uiContextMenuStrip1
            // 
            this.uiContextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiContextMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重新登录ToolStripMenuItem,
            this.修改密码ToolStripMenuItem,
            this.打印机设置ToolStripMenuItem});
            this.uiContextMenuStrip1.Name = "uiContextMenuStrip1";
            this.uiContextMenuStrip1.Size = new System.Drawing.Size(161, 82);
            this.uiContextMenuStrip1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // 重新登录ToolStripMenuItem
            // 
            this.重新登录ToolStripMenuItem.Name = "重新登录ToolStripMenuItem";
            this.重新登录ToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.重新登录ToolStripMenuItem.Text = "重新登录";
            this.重新登录ToolStripMenuItem.Click += new System.EventHandler(this.重新登录ToolStripMenuItem_Click);
            // 
            // 修改密码ToolStripMenuItem
            // 
            this.修改密码ToolStripMenuItem.Name = "修改密码ToolStripMenuItem";
            this.修改密码ToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.修改密码ToolStripMenuItem.Text = "修改密码";
            this.修改密码ToolStripMenuItem.Click += new System.EventHandler(this.修改密码ToolStripMenuItem_Click);
            // 
            // 打印机设置ToolStripMenuItem
            // 
            this.打印机设置ToolStripMenuItem.Name = "打印机设置ToolStripMenuItem";
            this.打印机设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.打印机设置ToolStripMenuItem.Text = "打印机设置";
            this.打印机设置ToolStripMenuItem.Click += new System.EventHandler(this.打印机设置ToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 619);
            this.Controls.Add(this.pnlmain);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.uiPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "三真科技物流平台";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).EndInit();
            this.uiContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel pnlMenu;
        private System.Windows.Forms.Panel pnlmain;
        private Sunny.UI.UILabel lbTitle;
        private System.Windows.Forms.Panel pnlTitle;
        private ZalleRen.ZGPanel uiPanel1;
        private ZalleRen.ZGImage zgImage1;
        private ZalleRen.ZGPanel zgPanel1;
        private Sunny.UI.UISymbolButton btnSystemSetting;
        private Sunny.UI.UIContextMenuStrip uiContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 重新登录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改密码ToolStripMenuItem;
        private System.Windows.Forms.Label lbmsg;
        private System.Windows.Forms.ToolStripMenuItem 打印机设置ToolStripMenuItem;
    }
}
