namespace ZalleRen
{
    partial class FrmGridFilter
    {
        /// <summary>
        /// 设计器所需的变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.zgPanel1 = new System.Windows.Forms.Panel();
            this.zgPanel2 = new ZalleRen.ZGPanel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cbList = new System.Windows.Forms.CheckedListBox();
            this.txtFilter = new ZalleRen.ZGTextBox();
            this.zgLineY2 = new ZalleRen.ZGLineY();
            this.zgLineY1 = new ZalleRen.ZGLineY();
            this.zgLineX1 = new ZalleRen.ZGLineX();
            this.zgPanel1.SuspendLayout();
            this.zgPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(187)))), ((int)(((byte)(0)))));
            this.zgPanel1.Controls.Add(this.zgPanel2);
            this.zgPanel1.Controls.Add(this.lblTitle);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(276, 30);
            this.zgPanel1.TabIndex = 1;
            this.zgPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseDown);
            this.zgPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseMove);
            this.zgPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseUp);
            // 
            // zgPanel2
            // 
            this.zgPanel2.Controls.Add(this.picClose);
            this.zgPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.zgPanel2.Location = new System.Drawing.Point(246, 0);
            this.zgPanel2.Name = "zgPanel2";
            this.zgPanel2.Size = new System.Drawing.Size(30, 30);
            this.zgPanel2.TabIndex = 1;
            // 
            // picClose
            // 
            this.picClose.Image = global::ZalleRen.Properties.Resources.iconfont_fangxingguanbi;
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
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(111, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(56, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "表格过滤";
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseMove);
            this.lblTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BaseForm_MouseUp);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.Location = new System.Drawing.Point(1, 30);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(274, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "自定义过滤";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbList
            // 
            this.cbList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbList.CheckOnClick = true;
            this.cbList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbList.FormattingEnabled = true;
            this.cbList.Location = new System.Drawing.Point(1, 74);
            this.cbList.Name = "cbList";
            this.cbList.Size = new System.Drawing.Size(274, 283);
            this.cbList.TabIndex = 7;
            this.cbList.SelectedIndexChanged += new System.EventHandler(this.cbList_SelectedIndexChanged);
            // 
            // txtFilter
            // 
            this.txtFilter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFilter.FilterChars = null;
            this.txtFilter.FormatString = "########0.####";
            this.txtFilter.Location = new System.Drawing.Point(1, 53);
            this.txtFilter.MeasureName = "";
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.NullText = "请输入";
            this.txtFilter.Size = new System.Drawing.Size(274, 21);
            this.txtFilter.TabIndex = 6;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // zgLineY2
            // 
            this.zgLineY2.Dock = System.Windows.Forms.DockStyle.Right;
            this.zgLineY2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(187)))), ((int)(((byte)(0)))));
            this.zgLineY2.LineWidth = 1;
            this.zgLineY2.Location = new System.Drawing.Point(275, 30);
            this.zgLineY2.Name = "zgLineY2";
            this.zgLineY2.Size = new System.Drawing.Size(1, 327);
            this.zgLineY2.TabIndex = 4;
            // 
            // zgLineY1
            // 
            this.zgLineY1.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgLineY1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(187)))), ((int)(((byte)(0)))));
            this.zgLineY1.LineWidth = 1;
            this.zgLineY1.Location = new System.Drawing.Point(0, 30);
            this.zgLineY1.Name = "zgLineY1";
            this.zgLineY1.Size = new System.Drawing.Size(1, 327);
            this.zgLineY1.TabIndex = 3;
            // 
            // zgLineX1
            // 
            this.zgLineX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgLineX1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(187)))), ((int)(((byte)(0)))));
            this.zgLineX1.LineWidth = 1;
            this.zgLineX1.Location = new System.Drawing.Point(0, 357);
            this.zgLineX1.Name = "zgLineX1";
            this.zgLineX1.Size = new System.Drawing.Size(276, 1);
            this.zgLineX1.TabIndex = 2;
            // 
            // FrmGridFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 358);
            this.Controls.Add(this.cbList);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.zgLineY2);
            this.Controls.Add(this.zgLineY1);
            this.Controls.Add(this.zgLineX1);
            this.Controls.Add(this.zgPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGridFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmGridFilter";
            this.Load += new System.EventHandler(this.FrmGridFilter_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel1.PerformLayout();
            this.zgPanel2.ResumeLayout(false);
            this.zgPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel zgPanel1;
        private ZGPanel zgPanel2;
        public System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblTitle;
        private ZGLineX zgLineX1;
        private ZGLineY zgLineY1;
        private ZGLineY zgLineY2;
        private System.Windows.Forms.Button button1;
        private ZGTextBox txtFilter;
        private System.Windows.Forms.CheckedListBox cbList;
    }
}
