/*
 * Borderless dialog that lets the user choose which columns of a ZGGridView are listed as shown,
 * storing the choice in an INI file beside the executable. On Load it builds a key from the grid's
 * parent and name and reads a comma-separated list from section "表格设置". It then adds each column
 * whose header contains Chinese to a checked list, pre-checked if its header is in that list.
 * Confirm joins the checked headers, writes them back under the same key and sets DialogResult.OK;
 * the close icon, cancel button and Escape set Cancel. Mouse handlers on the form and its panels
 * let the window be dragged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZalleRen
{
    public class FrmGridSetShowColumns : Form
    {
        /// <summary>
        /// The grid is only stored here; Load needs it to have a non-null Parent to build the INI
        /// key.
        /// </summary>
        public FrmGridSetShowColumns(ZGGridView dgv)
        {
            InitializeComponent();
            this.view = dgv;

        }

        #region 窗体移动
        /// <summary>
        /// user32 imports used by BaseForm_MouseMove to hand a drag over to Windows.
        /// </summary>
        [DllImport("user32", EntryPoint = "ReleaseCapture")]
        public static extern int ReleaseCapture();
        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int msg, int wp, int lp);
        #endregion
        private ZGGridView view;
        /// <summary>
        /// Comma-joined header texts of the checked items; assigned only when the user confirms.
        /// </summary>
        public string columns;
        /// <summary>
        /// INI key computed in Load and reused on confirm, so confirm depends on Load having run.
        /// </summary>
        private string fullname;
        /// <summary>
        /// Set on left mouse-down inside the hit area and cleared on mouse-up; MouseMove drags only
        /// while it is true.
        /// </summary>
        private bool IsMove = false;

        private void BaseForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Hit area in the sender's coordinates: for the 700-wide form it spans x from 1 to
                // 690, so a press in the last 10 pixels on the right does not start a move.
                Rectangle borderRectangle = new Rectangle(1, 1, this.Width - 10, this.Height);
                IsMove = borderRectangle.Contains(new Point(e.X, e.Y));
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
                ReleaseCapture();
                // Releasing capture, then sending 0x112 (WM_SYSCOMMAND) with the command value
                // shown, lets Windows move the window while the button is held.
                SendMessage(this.Handle, 0x112, 0xF009, 0);
                return;
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void picClose_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover swaps the close icon; MouseLeave restores the normal image.
            picClose.Image = ZalleRen.Properties.Resources.iconfont_fangxingguanbi02;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = ZalleRen.Properties.Resources.iconfont_fangxingguanbi;
        }
        private string dir = Application.StartupPath;

        /// <summary>
        /// INI path is the startup folder plus the exe file name plus ".ini", e.g. "App.exe" gives
        /// "App.exe.ini".
        /// </summary>
        private string appname = System.IO.Path.GetFileName(Application.ExecutablePath);

        private void FrmGridSetShowColumns_Load(object sender, EventArgs e)
        {
            this.lblTitle.Location = new Point((this.Width - this.lblTitle.Width)/2, this.lblTitle.Location.Y);
            // Example: parent text "X" and grid name "dgvMain" give the key "X.dgvMain".
            fullname = view.Parent.ToString() + "." + view.Name;
            var iniHelper = new IniHelper(dir + "/" + appname + ".ini");
            // A header is pre-checked only when it equals one of the split entries exactly;
            // Contains on the array uses ordinal string equality.
            var list = iniHelper.ReadValue("表格设置", fullname).Split(',');
            foreach (DataGridViewColumn col in view.Columns)
            {
                // Headers without Chinese are never listed, so they cannot be checked and are not
                // written back on confirm.
                if (FaceHelper.HasChinese(col.HeaderText))
                {
                    this.cblist.Items.Add(col.HeaderText,list.Contains(col.HeaderText));
                }
            }
        }

        private void zgButtonSuper2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void zgButtonSuper1_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            // Checked items keep list order, which follows the grid's column order.
            foreach (string p in cblist.CheckedItems)
            {
                list.Add(p);
            }
            columns = string.Join(",", list.ToArray());
            var iniHelper = new IniHelper(dir + "/" + appname + ".ini");
            iniHelper.Writue("表格设置", fullname, columns);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cblist.Items.Count; i++)
            {
                cblist.SetItemChecked(i, true);
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cblist.Items.Count; i++)
            {
                cblist.SetItemChecked(i, false);
            }
        }

        private void FrmGridSetShowColumns_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // KeyPreview is true, so the form sees Enter and Escape first and routes them to
                // confirm or cancel.
                zgButtonSuper1_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                zgButtonSuper2_Click(null, null);
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGridSetShowColumns));
            this.zgPanel1 = new ZalleRen.ZGPanel();
            this.zgButtonSuper2 = new ZalleRen.ZGButtonSuper();
            this.zgButtonSuper1 = new ZalleRen.ZGButtonSuper();
            this.btnClearAll = new ZalleRen.ZGButtonSuper();
            this.btnCheckAll = new ZalleRen.ZGButtonSuper();
            this.cblist = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.zgPanel3 = new ZalleRen.ZGPanel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.zgPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgButtonSuper2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgButtonSuper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).BeginInit();
            this.panel1.SuspendLayout();
            this.zgPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BorderColor = System.Drawing.Color.FromArgb(119, 187, 0);
            this.zgPanel1.BorderWidth = 1;
            this.zgPanel1.Controls.Add(this.zgButtonSuper2);
            this.zgPanel1.Controls.Add(this.zgButtonSuper1);
            this.zgPanel1.Controls.Add(this.btnClearAll);
            this.zgPanel1.Controls.Add(this.btnCheckAll);
            this.zgPanel1.Controls.Add(this.cblist);
            this.zgPanel1.Controls.Add(this.label1);
            this.zgPanel1.Controls.Add(this.panel1);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(700, 500);
            this.zgPanel1.TabIndex = 0;
            this.zgPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseDown);
            this.zgPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseMove);
            this.zgPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseUp);
            // 
            // zgButtonSuper2
            // 
            this.zgButtonSuper2.ButtonType = ZalleRen.BaseHelper.ButtonType.cancel;
            this.zgButtonSuper2.ConfirmText = null;
            this.zgButtonSuper2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zgButtonSuper2.Image = ((System.Drawing.Image)(resources.GetObject("zgButtonSuper2.Image")));
            this.zgButtonSuper2.Location = new System.Drawing.Point(359, 449);
            this.zgButtonSuper2.MaximumSize = new System.Drawing.Size(100, 30);
            this.zgButtonSuper2.MinimumSize = new System.Drawing.Size(100, 30);
            this.zgButtonSuper2.Name = "zgButtonSuper2";
            this.zgButtonSuper2.Size = new System.Drawing.Size(100, 30);
            this.zgButtonSuper2.TabIndex = 1;
            this.zgButtonSuper2.TabStop = false;
            this.zgButtonSuper2.Click += new System.EventHandler(this.zgButtonSuper2_Click);
            // 
            // zgButtonSuper1
            // 
            this.zgButtonSuper1.ButtonType = ZalleRen.BaseHelper.ButtonType.confirm;
            this.zgButtonSuper1.ConfirmText = null;
            this.zgButtonSuper1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zgButtonSuper1.Image = ((System.Drawing.Image)(resources.GetObject("zgButtonSuper1.Image")));
            this.zgButtonSuper1.Location = new System.Drawing.Point(208, 449);
            this.zgButtonSuper1.MaximumSize = new System.Drawing.Size(100, 30);
            this.zgButtonSuper1.MinimumSize = new System.Drawing.Size(100, 30);
            this.zgButtonSuper1.Name = "zgButtonSuper1";
            this.zgButtonSuper1.Size = new System.Drawing.Size(100, 30);
            this.zgButtonSuper1.TabIndex = 0;
            this.zgButtonSuper1.TabStop = false;
            this.zgButtonSuper1.Click += new System.EventHandler(this.zgButtonSuper1_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.ButtonType = ZalleRen.BaseHelper.ButtonType.clearAll;
            this.btnClearAll.ConfirmText = null;
            this.btnClearAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearAll.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAll.Image")));
            this.btnClearAll.Location = new System.Drawing.Point(588, 97);
            this.btnClearAll.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnClearAll.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(100, 30);
            this.btnClearAll.TabIndex = 7;
            this.btnClearAll.TabStop = false;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.ButtonType = ZalleRen.BaseHelper.ButtonType.checkAll;
            this.btnCheckAll.ConfirmText = null;
            this.btnCheckAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckAll.Image")));
            this.btnCheckAll.Location = new System.Drawing.Point(588, 61);
            this.btnCheckAll.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnCheckAll.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(100, 30);
            this.btnCheckAll.TabIndex = 6;
            this.btnCheckAll.TabStop = false;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // cblist
            // 
            this.cblist.ColumnWidth = 150;
            this.cblist.Font = new System.Drawing.Font("宋体", 10F);
            this.cblist.FormattingEnabled = true;
            this.cblist.Location = new System.Drawing.Point(23, 61);
            this.cblist.MultiColumn = true;
            this.cblist.Name = "cblist";
            this.cblist.Size = new System.Drawing.Size(559, 364);
            this.cblist.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "请选择要显示的列:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(119, 187, 0);
            this.panel1.Controls.Add(this.zgPanel3);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 30);
            this.panel1.TabIndex = 2;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseUp);
            // 
            // zgPanel3
            // 
            this.zgPanel3.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel3.Controls.Add(this.picClose);
            this.zgPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.zgPanel3.Location = new System.Drawing.Point(670, 0);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(30, 30);
            this.zgPanel3.TabIndex = 1;
            // 
            // picClose
            // 
            this.picClose.Image = ZalleRen.Properties.Resources.iconfont_fangxingguanbi;
            this.picClose.Location = new System.Drawing.Point(5, 5);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(20, 20);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 14;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.picClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(262, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(68, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "显示列设置";
            // 
            // FrmGridSetShowColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.zgPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmGridSetShowColumns";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "显示列设置";
            this.Load += new System.EventHandler(this.FrmGridSetShowColumns_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGridSetShowColumns_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseUp);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgButtonSuper2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgButtonSuper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.zgPanel3.ResumeLayout(false);
            this.zgPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);

        }

        private ZGPanel zgPanel1;
        private System.Windows.Forms.Panel panel1;
        private ZGPanel zgPanel3;
        public System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblTitle;
        private ZGButtonSuper zgButtonSuper2;
        private ZGButtonSuper zgButtonSuper1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox cblist;
        private ZGButtonSuper btnClearAll;
        private ZGButtonSuper btnCheckAll;
    }
}
