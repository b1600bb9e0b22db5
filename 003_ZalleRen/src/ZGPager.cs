/*
 * Paging bar user control. The host sets RecordCount, which runs BindPager to work out the page
 * count from the page size chosen in txtPageSize, refresh the summary label and the page box, and
 * enable or grey out the first, previous, next, last and go buttons. Clicking a button or
 * confirming a page number in txtGo changes the current page and raises OnPageIndexChanged, with
 * the new index in PageEventArgs. _PageIndex and _PageCount are the shared state. _PageCount stays
 * 0 until BindPager has run, so the go and last-page paths depend on RecordCount being set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace ZalleRen
{
    public class ZGPager : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        #region Design
        private System.Windows.Forms.Label labelControl2;
        private System.Windows.Forms.Label labelControl1;
        private System.Windows.Forms.Label labelControl4;
        private System.Windows.Forms.Label labelControl3;
        private System.Windows.Forms.Label lblInfo;
        private ZGTextBox txtGo;
        public ZGComboBox txtPageSize;
        private ZGImage btnFirstPage;
        private ZGImage btnPageUp;
        private ZGImage btnPageDown;
        private ZGImage btnLastPage;
        private ZGImage btnGo;
       
        #endregion
        /// <summary>
        /// Per-side border settings; OnPaint only checks whether each one equals
        /// BaseHelper.BorderColor.None.
        /// </summary>
        private BaseHelper.BorderColor _BorderLeft;
        private BaseHelper.BorderColor _BorderRight;
        private BaseHelper.BorderColor _BorderTop;
        private BaseHelper.BorderColor _BorderBottom;
        /// <summary>
        /// Colour used for every painted border side, defaulting to RGB 50, 187, 255.
        /// </summary>
        private Color _BorderColor = Color.FromArgb(50, 187, 255);

        /// <summary> 自定义控件 </summary>
        public ZGPager()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
            // Binds the combo box to the GetSource table, using the int column num for both text
            // and value, then preselects 20 so PageSize and BindPager have a value from the start.
            DataTable datatable = GetSource();
            this.txtPageSize.DataSource = datatable;
            this.txtPageSize.DisplayMember = "num";
            this.txtPageSize.ValueMember = "num";
            this.txtPageSize.SelectedValue = 20;
        }
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; }
        }
        /// <summary>
        /// Builds a one-column table of page-size choices in this order: 10, 15, 20, 25, 30, 50,
        /// 100, 200 and 500.
        /// </summary>
        private DataTable GetSource()
        {
            DataTable table = new DataTable()
            {
                Columns =
                         {
                             {"num",typeof(int)}
                         }
            };
            var dr = table.NewRow();
            dr["num"] = 10;
            table.Rows.Add(dr);
            dr = table.NewRow();
            dr["num"] = 15;
            table.Rows.Add(dr);
            dr = table.NewRow();
            dr["num"] = 20;
            table.Rows.Add(dr);
            dr = table.NewRow();
            dr["num"] = 25;
            table.Rows.Add(dr);
            dr = table.NewRow();
            dr["num"] = 30;
            table.Rows.Add(dr);  
            dr = table.NewRow();
            dr["num"] = 50;
            table.Rows.Add(dr);
            dr = table.NewRow();
            dr["num"] = 100;
            table.Rows.Add(dr);
            dr = table.NewRow();
            dr["num"] = 200;
            table.Rows.Add(dr);
            dr = table.NewRow();
            dr["num"] = 500;
            table.Rows.Add(dr);
            return table;
        }
        /// <summary>
        /// Docks the pager to the bottom of its parent when it loads, whatever Dock the designer
        /// set.
        /// </summary>
        private void ZGPager_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Bottom;
        }
        [DefaultValue(0)]
        public new BaseHelper.BorderColor BorderLeft
        {

            get
            { return _BorderLeft; }
            set
            {
                _BorderLeft = value;
            }
        }
        [DefaultValue(0)]
        public new BaseHelper.BorderColor BorderRight
        {

            get
            { return _BorderRight; }
            set
            {

                _BorderRight = value;
            }
        }
        [DefaultValue(0)]
        public new BaseHelper.BorderColor BorderTop
        {

            get
            { return _BorderTop; }
            set
            {

                _BorderTop = value;
            }
        }
        [DefaultValue(0)]
        public new BaseHelper.BorderColor BorderBottom
        {

            get
            { return _BorderBottom; }
            set
            {

                _BorderBottom = value;
            }
        }
        /// <summary>
        /// Current page; 0 means not yet set, and the PageIndex getter turns it into 1.
        /// </summary>
        private int _PageIndex;
        /// <summary>
        /// 当前页标
        /// </summary>
        public int PageIndex
        {
            get
            {
                // Reading PageIndex also writes the field, so any read of the property, as in
                // SetButtonEnable, turns an unset 0 into 1; negative values are returned
                // unchanged.
                if (_PageIndex == 0)
                {
                    _PageIndex = 1;
                }
                return _PageIndex;
            }
            set
            {
                _PageIndex = value;
            }
        }
        /// <summary>
        /// 每页的行数
        /// </summary>
        public int PageSize
        {
            get
            {
                // The page size comes straight from the combo box selection each time it is read,
                // not from a stored field.
                return ObjectDo.ObjectToInt(txtPageSize.SelectedValue);
            }
        }
        private int _recordcount;
        /// <summary>
        /// 总记录数
        /// </summary>
        [Category("行为"), Description("分页数据的总条数")]
        public int RecordCount
        {
            get
            {
                return _recordcount;
            }
            set
            {
                // Every assignment rebinds, so setting RecordCount is how the host refreshes the
                // whole bar.
                _recordcount = value;
                BindPager();
            }
        }
        /// <summary>
        /// Number of pages from the last BindPager call; read by the last-page button, the go
        /// button and the txtGo clamp.
        /// </summary>
        private int _PageCount;
        /// <summary>
        /// Rounds RecordCount up to whole pages and stores the result, updates the buttons, then
        /// writes the current page into txtGo and the summary into lblInfo.
        /// </summary>
        public void BindPager()
        {
            int pageCount = 0;
            // Ceiling division: 45 records at 20 per page gives 45 % 20 = 5, so 45 / 20 + 1 = 3
            // pages; 40 records gives 2 pages; 0 records gives 0 pages.
            if (RecordCount % Convert.ToInt32(this.txtPageSize.SelectedValue) == 0)
            {
                pageCount = RecordCount / Convert.ToInt32(this.txtPageSize.SelectedValue);
            }
            else
            {
                pageCount = RecordCount / Convert.ToInt32(this.txtPageSize.SelectedValue) + 1;
            }
            // Stored before txtGo.Text is set, because txtGo_TextChanged clamps the page box
            // against _PageCount.
            _PageCount = pageCount;
            SetButtonEnable(pageCount);
            // SetButtonEnable has already read PageIndex, so an unset 0 is already 1 here; with 0
            // pages, the TextChanged clamp then rewrites this 1 to 0.
            this.txtGo.Text = _PageIndex.ToString();
            // The summary reads as total N records, M pages.
            this.lblInfo.Text = "总共" + RecordCount + "条，共" + pageCount + "页";
        }
        /// <summary>
        /// First and previous are disabled only on page 1. Next and last are disabled whenever the
        /// page is not below pageCount, and go is disabled when there is at most one page. For
        /// example, page 3 of 3 enables first, previous and go, but not next or last.
        /// </summary>
        private void SetButtonEnable(int pageCount)
        {
            if (PageIndex == 1)
            {
                this.btnFirstPage.Enabled = false;
                this.btnPageUp.Enabled = false;
            }
            else
            {
                this.btnFirstPage.Enabled = true;
                this.btnPageUp.Enabled = true;
            }
            if (PageIndex < pageCount)
            {
                this.btnPageDown.Enabled = true;
                this.btnLastPage.Enabled = true;
            }
            else
            {
                this.btnPageDown.Enabled = false;
                this.btnLastPage.Enabled = false;

            }


            if (pageCount <= 1)
            {
                btnGo.Enabled = false;
            }
            else
            {
                btnGo.Enabled = true;
            }

            // Runs last because it picks each icon from the Enabled flags just set.
            SetBtnImage();

        }
        /// <summary>
        /// Gives each button its normal icon when enabled and its gray icon when disabled.
        /// </summary>
        private void SetBtnImage()
        {
            if (this.btnFirstPage.Enabled)
            {
                this.btnFirstPage.Image = global::ZalleRen.Properties.Resources.iconfont_begin;
            }
            else
            {
                this.btnFirstPage.Image = global::ZalleRen.Properties.Resources.iconfont_begingray;
            }
            if (this.btnPageUp.Enabled)
            {
                this.btnPageUp.Image = global::ZalleRen.Properties.Resources.iconfont_prev;
            }
            else
            {
                this.btnPageUp.Image = global::ZalleRen.Properties.Resources.iconfont_prevgray;
            }
            if (this.btnPageDown.Enabled)
            {
                this.btnPageDown.Image = global::ZalleRen.Properties.Resources.iconfont_next;
            }
            else
            {
                this.btnPageDown.Image = global::ZalleRen.Properties.Resources.iconfont_nextgray;
            }
            if (this.btnLastPage.Enabled)
            {
                this.btnLastPage.Image = global::ZalleRen.Properties.Resources.iconfont_last;
            }
            else
            {
                this.btnLastPage.Image = global::ZalleRen.Properties.Resources.iconfont_lastgray;
            }

            if (btnGo.Enabled)
            {
                this.btnGo.Image = global::ZalleRen.Properties.Resources.iconfont_jump;
            }
            else
            {
                this.btnGo.Image = global::ZalleRen.Properties.Resources.iconfont_jumpgray;
            }
        }
        /// <summary> 页标改变事件</summary>
        public delegate void ItemPageIndexChanged(object sender, PageEventArgs e);
        /// <summary>
        /// Raised by RaisePostBackEvent with the requested page in NewPageIndex.
        /// </summary>
        public event ItemPageIndexChanged OnPageIndexChanged;

        /// <summary> 执行页标改变事件</summary>
        public void RaisePostBackEvent(int PageIndex)
        {
            try
            {
                // Does not call BindPager, so the buttons and txtGo keep their old state until the
                // host sets RecordCount or calls BindPager.
                _PageIndex = PageIndex;
            }
            catch
            {
                _PageIndex = 1;
            }
            // With no subscriber nothing is raised. An exception from the handler is shown.
            try
            {
                PageEventArgs ev = new PageEventArgs();
                ev.NewPageIndex = PageIndex;
                if (OnPageIndexChanged != null)
                    OnPageIndexChanged(this, ev);
            }
            catch (Exception ex)
            {
                ClientHelper.ShowError(ex.Message);
            }
        }

        /// <summary> 第一页 </summary>
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            // Each click handler sets the page through the property, then passes the field, which
            // now holds the value just set.
            this.PageIndex = 1;
            RaisePostBackEvent(this._PageIndex);
        }
        /// <summary>
        /// 上一页
        /// </summary>
        private void btnPageUp_Click(object sender, EventArgs e)
        {
            // Page 1 disables this button, so the decrement normally starts from page 2 or higher.
            this.PageIndex--;
            RaisePostBackEvent(this._PageIndex);
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void btnPageDown_Click(object sender, EventArgs e)
        {
            this.PageIndex++;
            RaisePostBackEvent(this._PageIndex);
        }
        /// <summary>
        /// 最后一页
        /// </summary>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            // Jumps to the page count from the last BindPager call.
            this.PageIndex = _PageCount;
            RaisePostBackEvent(this._PageIndex);
        }
        /// <summary>
        /// 跳转
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            // An empty or "0" entry is rejected with a "page number does not exist" message before
            // any parsing.
            if (txtGo == null || txtGo.Text == "" || txtGo.Text == "0")
            {
                ClientHelper.ShowError("页码不存在", "提示");
                return;
            }
            else
            {
                int go = Convert.ToInt32(txtGo.Text);

                // Accepts only pages 1 through _PageCount. With 5 pages, 6 shows the error and the
                // page stays as it was.
                if (go > _PageCount || go < 1)
                {
                    ClientHelper.ShowError("页码不存在");
                    return;
                }
                else
                {
                    PageIndex = go;
                    RaisePostBackEvent(PageIndex);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws a 1-pixel solid line in BorderColor on each side whose setting is not None,
            // and nothing on the other sides.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor,
                            BorderLeft == BaseHelper.BorderColor.None ? 0 : 1, ButtonBorderStyle.Solid,
                            BorderColor, BorderTop == BaseHelper.BorderColor.None ? 0 : 1, ButtonBorderStyle.Solid,
                            BorderColor, BorderRight == BaseHelper.BorderColor.None ? 0 : 1, ButtonBorderStyle.Solid,
                            BorderColor, BorderBottom == BaseHelper.BorderColor.None ? 0 : 1, ButtonBorderStyle.Solid);
        }

        private void txtPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The MouseMove and MouseLeave pairs swap between hover and normal icons only while a
        /// button is enabled, so disabled buttons keep the gray icon set by SetBtnImage.
        /// </summary>
        private void btnFirstPage_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnFirstPage.Enabled)
            {
                this.btnFirstPage.Image = global::ZalleRen.Properties.Resources.iconfont_begin;

            }
        }

        private void btnFirstPage_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.btnFirstPage.Enabled)
            {
                this.btnFirstPage.Image = global::ZalleRen.Properties.Resources.iconfont_beginhover;
            }
        }

        private void btnPageUp_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnPageUp.Enabled)
            {
                this.btnPageUp.Image = global::ZalleRen.Properties.Resources.iconfont_prev;

            }
        }

        private void btnPageUp_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.btnPageUp.Enabled)
            {
                this.btnPageUp.Image = global::ZalleRen.Properties.Resources.iconfont_prevhover;


            }
        }

        private void btnPageDown_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnPageDown.Enabled)
            {
                this.btnPageDown.Image = global::ZalleRen.Properties.Resources.iconfont_next;

            }
        }

        private void btnPageDown_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.btnPageDown.Enabled)
            {
                this.btnPageDown.Image = global::ZalleRen.Properties.Resources.iconfont_nexthover;


            }
        }

        private void btnLastPage_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnLastPage.Enabled)
            {
                this.btnLastPage.Image = global::ZalleRen.Properties.Resources.iconfont_last;

            }
        }

        private void btnLastPage_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.btnLastPage.Enabled)
            {
                this.btnLastPage.Image = global::ZalleRen.Properties.Resources.iconfont_lasthover;


            }
        }

        private void btnGo_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnGo.Enabled)
            {
                this.btnGo.Image = global::ZalleRen.Properties.Resources.iconfont_jump;

            }
        }

        private void btnGo_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.btnGo.Enabled)
            {

                this.btnGo.Image = global::ZalleRen.Properties.Resources.iconfont_jumphover;
            }
        }

        /// <summary>
        /// Keeps the page box within 1 to _PageCount as the user types. Empty or "0" becomes "1",
        /// and with 5 pages "9" becomes "5".
        /// </summary>
        private void txtGo_TextChanged(object sender, EventArgs e)
        {
            if (txtGo.Text == "" || txtGo.Text == "0")
            {
                // The handler detaches itself while rewriting the text, so the assignment does not
                // re-enter this method.
                txtGo.TextChanged -= new EventHandler(txtGo_TextChanged);
                txtGo.Text = "1";
                txtGo.TextChanged += new EventHandler(txtGo_TextChanged);
                return;
            }
            else
            {
                int go = Convert.ToInt32(txtGo.Text);

                if (go > _PageCount)
                {
                    txtGo.TextChanged -= new EventHandler(txtGo_TextChanged);
                    txtGo.Text = _PageCount.ToString();
                    txtGo.TextChanged += new EventHandler(txtGo_TextChanged);
                    return;
                }
                if (go < 1)
                {
                    txtGo.TextChanged -= new EventHandler(txtGo_TextChanged);
                    txtGo.Text = "1";
                    txtGo.TextChanged += new EventHandler(txtGo_TextChanged);
                }
            }
        }

        #region 自动生成代码
        /// <summary>
        /// Disposes the designer component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. txtGo gets Text "0" before its TextChanged handler is attached, so that
        /// starting value is not clamped, and lblInfo's sample text is replaced on the first
        /// BindPager call.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZGPager));
            this.labelControl2 = new System.Windows.Forms.Label();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.labelControl4 = new System.Windows.Forms.Label();
            this.labelControl3 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnGo = new ZGImage();
            this.btnLastPage = new ZGImage();
            this.btnPageDown = new ZGImage();
            this.btnPageUp = new ZGImage();
            this.btnFirstPage = new ZGImage();
            this.txtPageSize = new ZGComboBox();
            this.txtGo = new ZGTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLastPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPageDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPageUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirstPage)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Location = new System.Drawing.Point(212, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(17, 12);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "页";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = true;
            this.labelControl1.Location = new System.Drawing.Point(151, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(17, 12);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "第";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Location = new System.Drawing.Point(363, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(17, 12);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "条";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Location = new System.Drawing.Point(278, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 12);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "每页";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(405, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(149, 12);
            this.lblInfo.TabIndex = 26;
            this.lblInfo.Text = "总共100000000条,共1530页";
            // 
            // btnGo
            // 
            this.btnGo.ConfirmText = null;
            this.btnGo.Image = ((System.Drawing.Image)(resources.GetObject("btnGo.Image")));
            this.btnGo.Location = new System.Drawing.Point(230, 8);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(22, 22);
            this.btnGo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnGo.TabIndex = 45;
            this.btnGo.TabStop = false;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            this.btnGo.MouseLeave += new System.EventHandler(this.btnGo_MouseLeave);
            this.btnGo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnGo_MouseMove);
            // 
            // btnLastPage
            // 
            this.btnLastPage.ConfirmText = null;
            this.btnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("btnLastPage.Image")));
            this.btnLastPage.Location = new System.Drawing.Point(103, 8);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(22, 22);
            this.btnLastPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnLastPage.TabIndex = 44;
            this.btnLastPage.TabStop = false;
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            this.btnLastPage.MouseLeave += new System.EventHandler(this.btnLastPage_MouseLeave);
            this.btnLastPage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnLastPage_MouseMove);
            // 
            // btnPageDown
            // 
            this.btnPageDown.ConfirmText = null;
            this.btnPageDown.Image = ((System.Drawing.Image)(resources.GetObject("btnPageDown.Image")));
            this.btnPageDown.Location = new System.Drawing.Point(75, 8);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(22, 22);
            this.btnPageDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnPageDown.TabIndex = 43;
            this.btnPageDown.TabStop = false;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            this.btnPageDown.MouseLeave += new System.EventHandler(this.btnPageDown_MouseLeave);
            this.btnPageDown.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnPageDown_MouseMove);
            // 
            // btnPageUp
            // 
            this.btnPageUp.ConfirmText = null;
            this.btnPageUp.Image = ((System.Drawing.Image)(resources.GetObject("btnPageUp.Image")));
            this.btnPageUp.Location = new System.Drawing.Point(47, 8);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(22, 22);
            this.btnPageUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnPageUp.TabIndex = 42;
            this.btnPageUp.TabStop = false;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            this.btnPageUp.MouseLeave += new System.EventHandler(this.btnPageUp_MouseLeave);
            this.btnPageUp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnPageUp_MouseMove);
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.ConfirmText = null;
            this.btnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstPage.Image")));
            this.btnFirstPage.Location = new System.Drawing.Point(19, 8);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(22, 22);
            this.btnFirstPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnFirstPage.TabIndex = 41;
            this.btnFirstPage.TabStop = false;
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            this.btnFirstPage.MouseLeave += new System.EventHandler(this.btnFirstPage_MouseLeave);
            this.btnFirstPage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnFirstPage_MouseMove);
            // 
            // txtPageSize
            // 
            this.txtPageSize.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtPageSize.FormattingEnabled = true;
            this.txtPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "25",
            "30",
            "50",
            "100",
            "200",
            "500",
            "1000",
            "2000",
            "5000"});
            this.txtPageSize.Location = new System.Drawing.Point(309, 8);
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Size = new System.Drawing.Size(50, 20);
            this.txtPageSize.TabIndex = 40;
            this.txtPageSize.SelectedIndexChanged += new System.EventHandler(this.txtPageSize_SelectedIndexChanged);
            // 
            // txtGo
            // 
            this.txtGo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtGo.FilterChars = null;
            this.txtGo.FormatString = "########0.####";
            this.txtGo.InputType = BaseHelper.InputType.Int32;
            this.txtGo.Location = new System.Drawing.Point(171, 9);
            this.txtGo.MeasureName = "";
            this.txtGo.Name = "txtGo";
            this.txtGo.NullText = "";
            this.txtGo.Size = new System.Drawing.Size(40, 21);
            this.txtGo.TabIndex = 38;
            this.txtGo.Text = "0";
            this.txtGo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGo.TextChanged += new System.EventHandler(this.txtGo_TextChanged);
            // 
            // ZGPager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.btnLastPage);
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.btnFirstPage);
            this.Controls.Add(this.txtPageSize);
            this.Controls.Add(this.txtGo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblInfo);
            this.Name = "ZGPager";
            this.Size = new System.Drawing.Size(830, 40);
            this.Load += new System.EventHandler(this.ZGPager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLastPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPageDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPageUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirstPage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// Carries the requested page number to OnPageIndexChanged subscribers.
    /// </summary>
    public class PageEventArgs : System.EventArgs
    {
        private int newpageindex;
        public int NewPageIndex
        {
            get
            {
                return newpageindex;
            }
            set
            {
                this.newpageindex = value;
            }
        }
        public PageEventArgs()
        {
        }
    }

}
