/*
 * Base for borderless dialogs that draw their own blue title strip and border in OnPaint, with
 * minimize and close icons at the top right. Padding.Top of 30 sets both the strip height and the
 * space kept clear for docked content, matching the 30-pixel icon panel. Closing through the icon
 * sets DialogResult to Cancel. PageState, the custom values and CustomDataRow are only stored here
 * for callers and subclasses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WMS.Properties;

namespace WMS
{
    public enum PageState
    {
        Add,
        Edit
    }

    /// <summary>
    /// 无边框对话框：标题、最小化和关闭按钮
    /// </summary>
    public class BaseForm : Form
    {
        protected Label lblTitle;
        protected Panel pnlMin;
        protected PictureBox picMin;
        protected PictureBox picClose;

        public PageState NowSate { get; set; }
        public string CustomValue1 { get; set; }
        public string CustomValue2 { get; set; }
        public DataRow CustomDataRow { get; set; }

        public string Title
        {
            get { return lblTitle.Text; }
            set
            {
                lblTitle.Text = value;
                // Form Text is set too, since the window has no system title bar to show it.
                this.Text = value;
            }
        }

        public BaseForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.pnlMin = new Panel();
            this.picMin = new PictureBox();
            this.picClose = new PictureBox();
            this.pnlMin.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.FromArgb(50, 187, 255);
            this.lblTitle.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(10, 6);
            this.lblTitle.Name = "lblTitle";
            // 
            // picMin
            // 
            this.picMin.Image = Resources.iconfont_fangxingsuoxiao;
            this.picMin.Location = new Point(0, 0);
            this.picMin.Name = "picMin";
            this.picMin.Size = new Size(30, 30);
            this.picMin.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picMin.Cursor = Cursors.Hand;
            this.picMin.Click += new EventHandler(this.picMin_Click);
            this.picMin.MouseEnter += (s, e) => picMin.Image = Resources.iconfont_fangxingsuoxiao02;
            this.picMin.MouseLeave += (s, e) => picMin.Image = Resources.iconfont_fangxingsuoxiao;
            // 
            // picClose
            // 
            this.picClose.Image = Resources.iconfont_fangxingguanbi;
            this.picClose.Location = new Point(30, 0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(30, 30);
            this.picClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picClose.Cursor = Cursors.Hand;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            this.picClose.MouseEnter += (s, e) => picClose.Image = Resources.iconfont_fangxingguanbi02;
            this.picClose.MouseLeave += (s, e) => picClose.Image = Resources.iconfont_fangxingguanbi;
            // 
            // pnlMin
            // 
            this.pnlMin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlMin.BackColor = Color.FromArgb(50, 187, 255);
            this.pnlMin.Controls.Add(this.picMin);
            this.pnlMin.Controls.Add(this.picClose);
            this.pnlMin.Name = "pnlMin";
            this.pnlMin.Size = new Size(60, 30);
            // 
            // BaseForm
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.pnlMin);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Padding = new Padding(3, 30, 3, 3);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnlMin.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, 187, 255)))
            {
                // The strip height comes from Padding.Top, so changing that padding moves the
                // strip and the content edge together.
                e.Graphics.FillRectangle(brush, 0, 0, this.Width, this.Padding.Top);
            }
            using (Pen pen = new Pen(Color.FromArgb(50, 187, 255), 3))
            {
                // The 3-pixel pen is centred on a rectangle inset by 1, tracing the form's outer
                // edge. The 3-pixel padding on the other sides keeps docked controls off it.
                e.Graphics.DrawRectangle(pen, 1, 1, this.Width - 3, this.Height - 3);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The whole form is repainted, because otherwise only newly exposed areas would redraw
            // and the old border would remain inside.
            Invalidate();
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            // Set before Close, so a caller of ShowDialog gets Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
