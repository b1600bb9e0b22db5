/*
 * A borderless, top-most Windows Forms dialog that shows a read-only message with an icon and
 * either one button or a confirm/cancel pair. The constructors fill in the text and title, set
 * MessageType, and then either grow the form per line break through SetSize or apply a size from
 * the caller. The Load handler picks the icon and the visible buttons from MessageType, so
 * MessageType must be set before the form loads. The close box, btnOK and btnCancel all go through
 * picClose_Click and btnSure goes through btnSure_Click; both record an answer in YesOrNo and set
 * DialogResult. The title panel lets the form be dragged, and the Paint handler draws its border.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ZalleRen.Properties;
using static ZalleRen.BaseHelper;

namespace ZalleRen
{
    public partial class ZGMessageBox : Form
    {
        /// <summary>
        /// Read by Load, the click handlers and button1_Click to choose the icon, the buttons and
        /// the recorded answer.
        /// </summary>
        private BaseHelper.MessageType _MessageType = MessageType.Information;
        /// <summary>
        /// Holds the answer recorded by the click handlers, for the caller to read through YesOrNo
        /// after the dialog closes.
        /// </summary>
        private bool _YesOrNo = false;
        private bool _ShowScroll = false;

        /// <summary>
        /// 消息提示类型
        /// </summary>
        [DefaultValue(MessageType.Information)]
        public BaseHelper.MessageType MessageType
        {
            get { return _MessageType; }
            set { _MessageType = value; }
        }
        /// <summary>
        /// 是或否
        /// </summary>
        [DefaultValue(false)]
        public bool YesOrNo
        {
            get { return _YesOrNo; }
            set { _YesOrNo = value; }
        }
        /// <summary>
        /// 是否显示滚动条
        /// </summary>
        [DefaultValue(false)]
        public bool ShowScroll
        {
            get { return _ShowScroll; }
            set
            {
                // Setting true gives the text box a vertical scroll bar; setting false leaves the
                // current ScrollBars setting unchanged.
                _ShowScroll = value;
                if (value)
                {
                    txtcontent.ScrollBars = ScrollBars.Vertical;
                }
            }
        }
        /// <summary>
        /// Native calls that BaseForm_MouseMove uses together while the title panel is being
        /// dragged.
        /// </summary>
        [DllImport("user32", EntryPoint = "ReleaseCapture")]
        public extern static int ReleaseCapture();
        [DllImport("user32", EntryPoint = "SendMessage")]
        public extern static int SendMessage(IntPtr hwnd, int msg, int wp, int lp);

        /// <summary>
        /// Every constructor runs InitializeComponent first, because the text box, label and sizes
        /// it sets only exist after that call. Overloads without a Size call SetSize to grow the
        /// 180-pixel form for each line break.
        /// </summary>
        public ZGMessageBox(string msg)
        {
            InitializeComponent();
            txtcontent.Text = msg;
            SetSize();
            MessageType = BaseHelper.MessageType.Information;
        }
        /// <summary>
        /// The title is written to both the window text and the label, replacing the label's
        /// designer default.
        /// </summary>
        public ZGMessageBox(string msg, string Title)
        {
            InitializeComponent();
            this.Text = this.lblTitle.Text = Title;
            txtcontent.Text = msg;
            SetSize();
            MessageType = BaseHelper.MessageType.Information;
        }
        public ZGMessageBox(string msg, BaseHelper.MessageType myMessageType)
        {
            InitializeComponent();
            txtcontent.Text = msg;
            SetSize();
            MessageType = myMessageType;
        }
        public ZGMessageBox(string msg, string Title, BaseHelper.MessageType myMessageType)
        {
            InitializeComponent();
            txtcontent.Text = msg;
            SetSize();
            this.Text = this.lblTitle.Text = Title;
            MessageType = myMessageType;
        }
        /// <summary>
        /// Overloads that take a Size skip SetSize and make the text box 110 pixels shorter than
        /// the form, so a 400x300 size gives a 190-pixel-high text box.
        /// </summary>
        public ZGMessageBox(string msg, Size size)
        {
            InitializeComponent();
            txtcontent.Text = msg;
            MessageType = BaseHelper.MessageType.Information;
            this.Size = size;
            txtcontent.Height = this.Height - 110;
        }
        public ZGMessageBox(string msg, string Title, Size size)
        {
            InitializeComponent();
            this.Text = this.lblTitle.Text = Title;
            txtcontent.Text = msg;
            MessageType = BaseHelper.MessageType.Information;
            this.Size = size;
            txtcontent.Height = this.Height - 110;
        }
        public ZGMessageBox(string msg, BaseHelper.MessageType myMessageType, Size size)
        {
            InitializeComponent();
            txtcontent.Text = msg;
            MessageType = myMessageType;
            this.Size = size;
            txtcontent.Height = this.Height - 110;
        }
        public ZGMessageBox(string msg, string Title, BaseHelper.MessageType myMessageType, Size size)
        {
            InitializeComponent();
            txtcontent.Text = msg;
            this.Text = this.lblTitle.Text = Title;
            MessageType = myMessageType;
            this.Size = size;
            txtcontent.Height = this.Height - 110;
        }
        private void SetSize()
        {
            // Called only by the constructors without a Size, after the message is set, because it
            // reads txtcontent.Text.
            string content = txtcontent.Text;
            while (true)
            {
                // Each "\r" counts as one break and is removed. Every break adds 18 px to the form
                // and the text box until the form reaches 768, so three breaks on the 180 px form
                // give 234.
                if (!content.Contains("\r")) break;
                content = content.Remove(content.IndexOf("\r"), 1);
                if (this.Height >= 768)
                    break;
                this.Height += 18;
                txtcontent.Height += 18;
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            // Information and Warning treat closing as a yes and Question treats it as a no.
            // DialogResult is No in every case, so YesOrNo, not DialogResult, is what tells the
            // types apart. The close box, btnOK and btnCancel all use this handler.
            if (_MessageType == MessageType.Information) _YesOrNo = true;
            else if (_MessageType == MessageType.Question) _YesOrNo = false;
            else if (_MessageType == MessageType.Warning) _YesOrNo = true;
            this.DialogResult = DialogResult.No;
        }

        private void picClose_MouseMove(object sender, MouseEventArgs e)
        {
            // Swaps the close image while the pointer is over it; MouseLeave restores it.
            picClose.Image = Resources.iconfont_fangxingguanbi02;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = Resources.iconfont_fangxingguanbi;
        }

        private void ZGMessageBox_Load(object sender, EventArgs e)
        {
            // Runs once at load: Information and Warning show only btnOK, and Question shows
            // btnSure and btnCancel. Warning also sets the title to "警告", but only when the label
            // is empty, which happens only if the caller passed an empty title, since the designer
            // sets "提示".
            if (_MessageType == MessageType.Information)
            {
                imgIco.Image = Resources.iconfont_information;
                btnOK.Visible = true;
                btnSure.Visible = btnCancel.Visible = false;
            }
            else if (_MessageType == MessageType.Question)
            {
                imgIco.Image = Resources.iconfont_quetion;
                btnOK.Visible = false;
                btnSure.Visible = btnCancel.Visible = true;
            }
            else if (_MessageType == MessageType.Warning)
            {
                imgIco.Image = Resources.iconfont_warnning;
                btnOK.Visible = true;
                btnSure.Visible = btnCancel.Visible = false;
                this.Text = this.lblTitle.Text = (this.lblTitle.Text == "") ? "警告" : this.lblTitle.Text;
            }
            imgIco.Focus();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // The Question type's confirm path: it records a yes and closes with DialogResult.OK.
            _YesOrNo = true;
            DialogResult = DialogResult.OK;
        }

        private void ZGMessageBox_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 3-pixel solid border on every side in the title panel's color, since #32BBFF
            // is 50,187,255.
            Color color = System.Drawing.ColorTranslator.FromHtml("#32BBFF");

            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                color, 3, ButtonBorderStyle.Solid,  // 左边  
                color, 3, ButtonBorderStyle.Solid,  // 上边  
                color, 3, ButtonBorderStyle.Solid,  // 右边  
                color, 3, ButtonBorderStyle.Solid); // 底边  
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 is the form's 1x1 AcceptButton. Its click follows the same path as the
            // visible button for the current type, so accepting a Question box answers yes.
            if (_MessageType == MessageType.Information)
                picClose_Click(null, null);
            else if (_MessageType == MessageType.Question)
                btnSure_Click(null, null);
            else if (_MessageType == MessageType.Warning)
                picClose_Click(null, null);
        }

        /// <summary>
        /// Set by a left press inside the title panel and cleared on release; BaseForm_MouseMove
        /// acts only while it is true.
        /// </summary>
        private bool IsMove;
        private void BaseForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Coordinates are relative to the panel. On a 380-pixel-wide form the rectangle
                // covers x from 1 to 370, so a press in the rightmost pixels near the close box
                // does not start a drag.
                Rectangle tRect = new Rectangle(1, 1, this.Width - 10, this.Height);
                IsMove = tRect.Contains(new Point(e.X, e.Y));
            }
        }
        private void BaseForm_MouseUp(object sender, MouseEventArgs e)
        {
            IsMove = false;
        }

        private void BaseForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMove && e.Button == MouseButtons.Left && this.WindowState != FormWindowState.Maximized && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Releases the mouse capture, then sends WM_SYSCOMMAND (0x112) to the form's own
                // handle. This runs only during a left-button drag that began inside the panel, on
                // an NT platform, while the form isn't maximized.
                ReleaseCapture();
                SendMessage(this.Handle, 0x112, 0xF009, 0);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base handler runs first and its result is discarded. On key-down, Enter sets
            // DialogResult.OK and Escape sets DialogResult.Cancel, without touching YesOrNo.
            // Returning false reports the key as unhandled, so normal key processing continues
            // afterwards.
            base.ProcessCmdKey(ref msg, keyData);
            const int WM_KEYDOWN = 256;
            const int WM_SYSKEYDOWN = 260;
            bool res = false;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                        this.DialogResult = DialogResult.OK;
                        break;
                    case Keys.Escape:
                        this.DialogResult = DialogResult.Cancel;
                        break;
                }
            }
            return res;
        }

        private void ZGMessageBox_Shown(object sender, EventArgs e)
        {
            // Sets top-level and top-most again once the form has been shown.
            TopLevel = true;
            TopMost = true;
        }
    }
}
