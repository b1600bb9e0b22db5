/*
 * A search-as-you-type picker over a DataTable, built from a text box, a dropdown image button and
 * a popup grid form. Each edit to the text restarts a timer. When the timer ticks, Search sets a
 * LIKE RowFilter on the table's default view, copies the matching rows into the popup and builds
 * its columns. The button instead clears the filter, shows every row and toggles the popup open or
 * closed through picState. Choosing a row goes through GetSelectData to the SelectValue setter,
 * which looks the row up and writes the text box. Programmatic writes detach txtText_TextChanged
 * first, so they neither start a search nor clear the selection state that Clean resets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using ZalleRen.Properties;
using ZalleRen.Log;

namespace ZalleRen
{
    /// <summary>
    /// Every lookup, filter and column it builds is driven by TextMember, ValueMember, FilterFields
    /// and Columns, so these must name real columns of DataSource before any text is typed.
    /// </summary>
    public class ZGComboBoxSuper : UserControl
    {
        #region SelectedIndexChangedDelegate
        /// <summary>
        /// Same shape as EventHandler; it types OnSelectedIndexChanged, which is raised from
        /// GetSelectData after a row is chosen.
        /// </summary>
        public delegate void SelectedIndexChanged(object sender, EventArgs e);
        #endregion
        /// <summary>
        /// Types OnTextChanged. That event is raised when blank text closes the popup, when there
        /// is no data, and after each Search that reaches the popup step.
        /// </summary>
        public delegate void TextChanged(object sender, EventArgs e);

        #region 属性
        /// <summary>
        /// Used with appname to build the settings path read in the constructor: "&lt;startup
        /// dir&gt;/&lt;exe file name&gt;.ini".
        /// </summary>
        private string dir = Application.StartupPath;
        /// <summary>
        /// GetFileName keeps the extension, so for "app.exe" the settings file is "app.exe.ini".
        /// </summary>
        private string appname = Path.GetFileName(Application.ExecutablePath);
        /// <summary>
        /// Set to Fixed3D in the constructor and by the AborderStyle setter. The getter reports
        /// txtText.BorderStyle instead.
        /// </summary>
        private BorderStyle _AborderStyle;

        /// <summary>
        /// Backing store for InputText. It holds the text box content as it was just before a
        /// selection overwrote it, and Clean resets it to "".
        /// </summary>
        string inputText;
        /// <summary>
        /// Null until the first Search or button click creates the popup, which is then reused;
        /// most handlers null-check it before use.
        /// </summary>
        public FrmShowGrid FrmShowGrid;
        /// <summary>
        /// Search and the button change this table's DefaultView RowFilter and Sort in place. Those
        /// settings stay on the view after the popup closes.
        /// </summary>
        private DataTable _DataSource;
        /// <summary>
        /// The selection state. The SelectText and SelectValue setters, GetSelectData and Clean
        /// keep it together, so after a miss or a Clean the row is null and text and value are "".
        /// </summary>
        private DataRow _SelectRow;
        private string _SelectText;
        private string _SelectValue;
        /// <summary>
        /// 指定过滤的字段，可多个字段，不设置默认过滤TextMenber。   例如：   col1,col2,col3
        /// </summary>
        [DefaultValue("")]
        [Description("指定过滤的字段，可多个字段，不设置默认过滤TextMenber。   例如：   col1,col2,col3")]
        public string FilterFields = "";
        /// <summary>
        /// Column compared in SelectText lookups and in the default LIKE filter; it is also the
        /// single popup column when Columns is empty.
        /// </summary>
        private string _TextMember;
        /// <summary>
        /// Column compared in SelectValue lookups. Its value, converted to a string, becomes
        /// _SelectValue.
        /// </summary>
        private string _ValueMember;
        private string _TempText;
        /// <summary>
        /// Popup width used when Columns is set. Zero or less falls back to the control's own
        /// width.
        /// </summary>
        private int _GridWidth;
        /// <summary>
        /// Becomes timer1.Interval. The Windows Forms timer rejects values below 1, so this must
        /// stay at least 1.
        /// </summary>
        private int _WaitTime = 1;//延时检索
        /// <summary>
        /// Vertical pixel offset added below the text box height when placing the popup. Load
        /// changes it from -1 only when the border style is None.
        /// </summary>
        private int topmargin = -1;
        private bool _AutoAllData;
        /// <summary>
        /// 显示的列集合，键值对形式传递  key是字段名，value是列头名称 ，不设置默认值显示TextMember列
        /// </summary>
        [DefaultValue(null)]
        [Description("显示的列集合，键值对形式传递  key是字段名，value是列头名称 ，不设置默认值显示TextMember列")]
        public Dictionary<string, string> Columns;
        private bool _AutoEnter;
        private bool _EnabelSelect;
        private bool _InputOnly;
        /// <summary>
        /// Minimum byte length of non-empty text before a search starts; 0 turns the check off.
        /// </summary>
        private int _BeginCharIndex;
        /// <summary>
        /// Minimum length for all-digit input when IsWayBill is set. It comes from the settings
        /// file and is never below 4.
        /// </summary>
        private int BeginPhoneCharIndex;
        private bool _showPic = true;
        /// <summary>
        /// True means the popup is closed or was opened by typing, and the arrow points down. False
        /// means the button opened it, so the next click closes it.
        /// </summary>
        private bool picState=true;//点击下拉按钮标记

        private System.ComponentModel.IContainer components;
        public ZGTextBoxPrivate txtText;
        private ZGPanel zgPanel1;
        public ZGImage btnShowList;
        /// <summary>
        /// Delay timer: each edit restarts it, and its tick runs Search once.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// 是否显示下拉按钮
        /// </summary>
        public bool ShowPic
        {
            get { return _showPic; }
            // Also read by the Font setter, which resizes the button only while it is shown.
            set { _showPic = value; btnShowList.Visible = value; }
        }

        /// <summary>
        /// 边框
        /// </summary>
        public new System.Windows.Forms.BorderStyle AborderStyle
        {
            get
            {
                // Reports the inner text box's border, not the UserControl's.
                return this.txtText.BorderStyle;
            }
            set
            {
                _AborderStyle = value;
                this.txtText.BorderStyle = value;
                // Removes the outer UserControl border so only the text box border shows. Load
                // reads this property to decide topmargin.
                this.BorderStyle = BorderStyle.None;
            }
        }

        /// <summary>
        /// 当前文本框的值
        /// </summary>
        public override string Text
        {
            get
            {
                // Returns the inner box's text. base.Text is only written, never read, here.
                return txtText.Text;
            }
            set
            {
                base.Text = value;

                // Detaching around the write keeps a programmatic assignment from clearing the
                // selection via Clean or starting a timed search.
                this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                this.txtText.Text = value;
                this.txtText.TextChanged += new EventHandler(txtText_TextChanged);
            }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        public DataTable DataSource
        {
            get
            {
                // Replacing the table leaves the selection fields and any open popup as they were.
                return _DataSource;
            }
            set
            {
                _DataSource = value;
            }
        }
        /// <summary>
        /// 当前数据行
        /// </summary>
        public DataRow SelectRow
        {
            // Read-only outside the class. It changes only through SelectText, SelectValue,
            // GetSelectData and Clean.
            get { return _SelectRow; }
        }
        /// <summary>
        /// 当前文本
        /// </summary>
        public string SelectText
        {
            get
            {
                return _SelectText;
            }
            set
            {
                // When DataSource or value is null, only this field changes; row and value keep
                // their old contents.
                _SelectText = value;
                if (DataSource != null && value != null)
                {
                    // 查询命中
                    DataRow[] rows = DataSource.Select(this.TextMember + "='" + value.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        this._SelectRow = rows[0];
                        // A DBNull value becomes "" through ToString.
                        this._SelectValue = this.SelectRow[this.ValueMember].ToString();

                        // Keeps the text as it was before the selection, then writes the matched
                        // text through the Text setter so no search starts.
                        this.InputText = this.Text;
                        this.Text = value;


                    }
                    else
                    {
                        // A miss clears the whole selection and empties the text box, so an
                        // invalid text cannot stay shown as a selection.
                        this._SelectText = "";
                        this._SelectRow = null;
                        this._SelectValue = "";

                        // 文本框置空
                        // 文本框送值
                        this.InputText = "";
                        this.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// 当前选中值
        /// </summary>
        public string SelectValue
        {
            get
            {
                return _SelectValue;
            }
            set
            {
                // Stored first, so the SelectValue read on the next check already sees the new
                // value.
                _SelectValue = value;
                if (DataSource != null && value != null)
                {
                    try
                    {
                        // An empty value clears text and row without querying the table.
                        if (SelectValue == "")
                        {
                            this._SelectText = "";
                            this._SelectRow = null;

                            // 文本框置空
                            // 文本框送值
                            this.InputText = "";
                            this.Text = "";
                        }
                        else
                        {
                            // 查询命中
                            DataRow[] rows = DataSource.Select(this.ValueMember + "='" + value.Replace("'", "''") + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                this._SelectRow = rows[0];
                                this._SelectText = this.SelectRow[this.TextMember].ToString();

                                // InputText keeps what was in the box before it is overwritten
                                // with the matched text.
                                InputText = Text;
                                // 文本框送值
                                this.Text = this._SelectText;

                            }
                            else
                            {
                                this._SelectText = "";
                                this._SelectRow = null;

                                // 文本框置空
                                // 文本框送值
                                this.InputText = "";
                                this.Text = "";
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Errors such as an unknown ValueMember column are logged, not thrown. The
                        // fields may then be only partly updated.
                        TxtLog.Log(LogType.Error, ex.Message + ex.StackTrace);
                    }
                }
            }
        }
        /// <summary>
        /// 列表显示的内容的字段
        /// </summary>
        public string TextMember
        {
            get
            {
                return _TextMember;
            }
            set
            {
                _TextMember = value;
            }
        }
        /// <summary>
        /// 当前选中项的VALUE字段
        /// </summary>
        public string ValueMember
        {
            get
            {
                return _ValueMember;
            }
            set
            {
                _ValueMember = value;
            }
        }
        /// <summary>
        /// 只有事件的时候显示文本
        /// </summary>
        public string TempText
        {
            get
            {
                return _TempText;
            }
            set
            {
                // Writes the box without touching the selection fields or base.Text.
                _TempText = value;

                // Each -= removes at most one matching subscription, so these repeats strip up to
                // seven copies. Exactly one is attached again after the write.
                this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);

                this.txtText.Text = value;

                this.txtText.TextChanged += new EventHandler(txtText_TextChanged);
            }
        }
        /// <summary>
        /// 列表宽度
        /// </summary>
        public int GridWidth
        {
            get
            {
                return _GridWidth;
            }
            set
            {
                _GridWidth = value;
            }
        }
        /// <summary>
        ///     延时检索间隔时间，毫秒数
        /// </summary>
        [DefaultValue(1)]
        [Description("延时检索间隔时间，毫秒数")]
        public int WaitTime
        {
            // Milliseconds of pause after the last edit before Search runs; read each time the
            // timer is started.
            get { return _WaitTime; }
            set { _WaitTime = value; }
        }

        /// <summary>
        /// 当点击下拉箭头的时候，默认是否显示全部数据
        /// </summary>
        [DefaultValue(true)]
        [Description("点击下拉箭头的时候，默认是否显示全部数据")]
        public bool AutoAllData
        {
            get
            {
                return _AutoAllData;
            }
            set
            {
                _AutoAllData = value;
            }
        }
        /// <summary>
        /// 是否启用文本框回车
        /// </summary>
        [DefaultValue(true)]
        [Description("是否启用文本框回车事件")]
        public bool AutoEnter
        {
            get
            {
                return _AutoEnter;
            }
            set
            {
                _AutoEnter = value;
            }
        }
        /// <summary>
        /// 是否只能选择数据
        /// </summary>
        [DefaultValue(false)]
        [Description("是否只能选择数据，为true时，失去焦点清掉文本框的Text")]
        public bool EnabelSelect
        {
            get
            {
                return _EnabelSelect;
            }
            set
            {
                _EnabelSelect = value;
            }
        }
        /// <summary>
        /// 是否启用只允许输入
        /// 禁用检索   不按照任何格式检索
        /// </summary>
        [DefaultValue(false)]
        [Description("是否启用只允许输入，禁用检索")]
        public bool InputOnly
        {
            get
            {
                return _InputOnly;
            }
            set
            {
                // True turns the control into a plain text box: no timed search, no arrow-key
                // popup handling and no dropdown button.
                _InputOnly = value;
                if (value)
                {
                    this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                    this.txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);
                    this.btnShowList.Visible = false;
                }
                else
                {
                    try
                    {
                        // Removing handlers that are not attached does nothing, so these repeats
                        // make sure that after the two += lines below each handler is attached
                        // exactly once.
                        this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        this.txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);
                        this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        this.txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);
                        this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        this.txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);
                        this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        this.txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);
                        this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        this.txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);
                        this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        this.txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);
                        this.txtText.TextChanged -= new EventHandler(txtText_TextChanged);
                        this.txtText.KeyDown -= new KeyEventHandler(txtText_KeyDown);
                    }
                    catch
                    {
                    }
                    this.txtText.TextChanged += new EventHandler(txtText_TextChanged);
                    this.txtText.KeyDown += new KeyEventHandler(txtText_KeyDown);
                    this.btnShowList.Visible = true;
                }
            }
        }
        /// <summary>
        /// 检索列表是否显示
        /// </summary>
        public bool IsFrmShowGridVisable
        {
            // Read by ProcessCmdKey to decide whether Tab is swallowed.
            get { return this.FrmShowGrid != null && this.FrmShowGrid.Visible; }
        }
        /// <summary>
        /// 获取输入框输入的值
        /// </summary>
        public string InputText
        {
            // Set by the selection setters to the text shown before a match was written, and reset
            // by Clean.
            get { return inputText; }
            set { inputText = value; }

        }
        /// <summary>
        /// 开始检索的字符位数
        /// </summary>
        [DefaultValue(0)]
        [Description("开始检索的字符位数")]
        public int BeginCharIndex
        {
            // Compared with the Encoding.Default byte count, not the character count. Under a
            // double-byte code page one Chinese character counts as two, so a value of 4 lets two
            // such characters start a search.
            get { return _BeginCharIndex; }
            set { _BeginCharIndex = value; }
        }
        /// <summary>
        /// 设置主控件、下拉表单所有文字字体
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                // Pushed to the text box and to the popup grid if one exists. A popup created
                // later does not get it from here.
                this.txtText.Font = value;
                if (FrmShowGrid != null)
                    FrmShowGrid.dgvReSault.Font = value;
                // Any size other than exactly 9 resizes the control: a 25-pixel text box makes the
                // control 27 high and the button 21.
                if (value.Size != 9)//9为默认字体
                {
                    this.Height = this.txtText.Height + 2;
                    if (ShowPic)
                        this.btnShowList.Height = this.txtText.Height - 4;
                }
            }
        }

        /// <summary>
        ///     检索结果超过次条数，则不显示(需要继续输入精确条件)，设置大于0生效
        /// </summary>
        [DefaultValue(0)]
        [Description("检索结果超过次条数，则不显示(需要继续输入精确条件)，设置大于0生效")]
        public int ShowCount
        {
            // When greater than 0, Search keeps only the first ShowCount rows of the filtered
            // view. The button's show-all path ignores it.
            get;
            set;
        }

        /// <summary>
        ///开单界面专用，是否是开单检索客户档案
        /// </summary>
        [DefaultValue(false)]
        [Description("开单界面专用，是否是开单检索客户档案")]
        public bool IsWayBill { get; set; }
        #endregion
        public ZGComboBoxSuper()
        {
            InitializeComponent();
            FilterFields = "";
            this._AborderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtText.MouseWheel += new MouseEventHandler(txtText_MouseWheel);
            // Enabling then stopping leaves the timer idle; it only runs once an edit starts it.
            this.timer1.Enabled = true;
            this.timer1.Stop();

            //检索设置项目
            IniHelper ini = new IniHelper(dir + "/" + appname + ".ini");
            // Reads the minimum phone length from the settings file, with 4 passed as the default.
            BeginPhoneCharIndex = ObjectDo.ObjectToInt(ini.ReadValue("开单检索项", "电话起始位数"), 4);
            // Clamps low settings, so a configured 2 becomes 4.
            if (BeginPhoneCharIndex <4) {BeginPhoneCharIndex =4;}
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            // Cancels any pending search, so rapid typing runs Search only once after the pause.
            timer1.Stop();
            // The popup stays hidden while typing until the next Search shows it again.
            if (FrmShowGrid != null)
                FrmShowGrid.Hide();
            if (BeginCharIndex > 0)
            {
                // Non-empty text that is still too short returns before Clean, so the previous
                // selection fields survive. With BeginCharIndex 3, "ab" (2 bytes) returns, while
                // "" goes on.
                if (Encoding.Default.GetBytes(txtText.Text).Length != 0 && Encoding.Default.GetBytes(txtText.Text).Length < BeginCharIndex) { return; }
            }
            if (IsWayBill)//开单是否为检索客户
            {
                // All-digit input in waybill mode must reach BeginPhoneCharIndex bytes: with 4,
                // "138" returns and "1380" goes on.
                if (new BaseHelper().IsNumber(txtText.Text))
                {
                    if (BeginPhoneCharIndex > 0)
                    {
                        int subLength = Encoding.Default.GetBytes(txtText.Text).Length;
                        if (subLength < BeginPhoneCharIndex) { return; }
                    }
                }
            }

            // Any edit that gets this far drops the current selection, because the typed text no
            // longer matches a chosen row.
            Clean();
            if (DataSource != null && DataSource.Rows.Count > 0)
            {
                // Blank text with an existing popup closes it and reports the change without
                // searching. Blank text before any popup exists still starts the timer.
                if (txtText.Text.Trim() == "" && FrmShowGrid != null)
                {
                    picState = true; btnShowList.Image = Resources.iconfont_down; FrmShowGrid.Hide(); if (OnTextChanged != null) { OnTextChanged(this, e); }
                    return;
                }
              
                // Search runs on the tick after WaitTime milliseconds and raises OnTextChanged
                // there.
                timer1.Interval = WaitTime; timer1.Start();
            }
            else
            {
                // With no rows to search, the change is reported at once instead.
                if (OnTextChanged != null)
                {
                    this.OnTextChanged(this, e);
                }
            }
        }
        /// <summary>
        /// 检索列表
        /// </summary>
        private void Search()
        {
            try
            {
                // Without FilterFields the filter is "<TextMember> like '%<text>%' ", so "ab" on
                // column name gives name like '%ab%', matching anywhere in the value.
                if (this.FilterFields == null || this.FilterFields.Trim() == "")
                {
                    this.DataSource.DefaultView.RowFilter = this.TextMember + " like '%" + txtText.Text.Trim() + "%' ";
                }
                else
                {
                    string filterFields = "";
                    // Blank entries are skipped: "code,,name" with "ab" gives code like '%ab%' or
                    // name like '%ab%'.
                    string[] col = this.FilterFields.Split(new char[] { ',' });
                    for (int i = 0; i < col.Length; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(col[i].ToString()))
                        {
                            if (i == 0)
                            {
                                filterFields += col[i].ToString() + " like '%" + txtText.Text.Trim() +
                                                "%' ";
                            }
                            else
                            {
                                filterFields += "or " + col[i].ToString() + " like '%" +
                                                txtText.Text.Trim() + "%' ";
                            }
                        }
                    }
                    if (IsWayBill)
                    {
                        // Waybill mode also requires an isOpen column equal to 1, grouping the OR
                        // clauses in parentheses so the AND applies to all of them.
                        filterFields =string.Format("({0}) and isOpen = 1",filterFields);
                        string strOrderBy="";
                        // The order depends on the control's Name. Any other name assigns an empty
                        // Sort, which clears the view's ordering.
                        if (Name == "cbsSender") { strOrderBy = "guestSourse desc, type desc"; }
                        else if(Name == "cbsReceiver"){
                            strOrderBy = "guestSourse desc, type asc";
                        }
                        DataSource.DefaultView.Sort = strOrderBy;
                    }
                    this.DataSource.DefaultView.RowFilter = filterFields;
                }
                // An empty filter, for example from FilterFields "," with every entry blank, ends
                // the search without a popup.
                if (string.IsNullOrEmpty(this.DataSource.DefaultView.RowFilter))
                {
                    return;
                }
                if (FrmShowGrid == null)
                {
                    // Places the popup just under the text box in screen coordinates: with a
                    // 21-pixel box and topmargin -1 it starts 20 pixels below the control's top, 1
                    // pixel left.
                    Point p = this.PointToScreen(new Point(-1, this.txtText.Height + topmargin));
                    FrmShowGrid = new FrmShowGrid(this);
                    FrmShowGrid.Location = p;
                }
                else
                {
                    Point p = this.PointToScreen(new Point(-1, this.txtText.Height + topmargin));
                    FrmShowGrid.Location = p;
                }
                // The Name tag lets the button and click handlers hide every other control's popup
                // by comparing tags. Two pickers with the same Name therefore do not hide each
                // other.
                FrmShowGrid.Tag = this.Name;

                DataTable table;
                // Cut only when there are more matches than ShowCount. With 50 and 120 matches,
                // the first 50 in view order are kept. Because the sequence is never empty here,
                // CopyToDataTable has rows to copy.
                if (ShowCount > 0 && DataSource.DefaultView.Count > ShowCount)
                {
                    table =
                        DataSource.DefaultView.ToTable().AsEnumerable().Take(ShowCount).CopyToDataTable();
                }
                else
                {
                    table = this.DataSource.DefaultView.ToTable();
                }
                // The Enter handler later reads this table's DefaultView by grid row index to find
                // the chosen row.
                this.FrmShowGrid.dtMain = table;
                if (table != null && table.Rows.Count > 0)
                {
                    FrmShowGrid.Show();
                    // With no Columns map the popup shows one headerless column for TextMember, as
                    // wide as the text box. It is added only if missing, so repeated searches
                    // reuse it.
                    if (this.Columns == null || this.Columns.Count == 0)
                    {
                        if (FrmShowGrid.dgvReSault.Columns.Contains(TextMember) == false)
                        {
                            FrmShowGrid.dgvReSault.ColumnHeadersVisible = false;
                            FrmShowGrid.Width = this.txtText.Width;
                            FrmShowGrid.dgvReSault.Columns.Clear();

                            DataGridViewTextBoxColumn dgvtcol = new DataGridViewTextBoxColumn();
                            dgvtcol.DataPropertyName = this.TextMember;
                            dgvtcol.Name = this.TextMember;
                            // Ten pixels narrower than the grid.
                            dgvtcol.Width = this.FrmShowGrid.dgvReSault.Width - 10;
                            try
                            {
                                FrmShowGrid.dgvReSault.Columns.Add(dgvtcol);
                            }
                            catch (Exception ex)
                            {
                                ClientHelper.ShowMsg(ex.Message);
                                dgvtcol.Dispose();
                            }
                            dgvtcol.Dispose();
                        }
                    }
                    else
                    {
                        // Columns are built only while the grid has none, so the set made on the
                        // first show stays. Later edits to Columns are not applied.
                        if (FrmShowGrid.dgvReSault.Columns.Count == 0)
                        {
                            foreach (string col in this.Columns.Keys)
                            {
                                if (FrmShowGrid.dgvReSault.Columns.Contains(col) == false)
                                {
                                    // Fixed widths for particular keys: guestSourse as a 35-pixel
                                    // check column, region names at 55 and address at 260. Other
                                    // keys keep the default width.
                                    if (col == "guestSourse")
                                    {
                                        ZGDataGridViewBooleanColumn dgvtcol = new ZGDataGridViewBooleanColumn();
                                        dgvtcol.DataPropertyName = col;
                                        dgvtcol.HeaderText = Columns[col].ToString();
                                        dgvtcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                        dgvtcol.Width = 35;
                                        dgvtcol.Name = col;                                            
                                        FrmShowGrid.dgvReSault.Columns.Add(dgvtcol);
                                        dgvtcol.Dispose();
                                    }
                                    else if (col == "ProvinceName" ||col == "CityName" || col == "AreaName")
                                    {
                                        DataGridViewTextBoxColumn dgvtcol = new DataGridViewTextBoxColumn();
                                        dgvtcol.DataPropertyName = col;
                                        dgvtcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                        dgvtcol.Width = 55;
                                        dgvtcol.Name = col;
                                        dgvtcol.HeaderText = Columns[col].ToString();
                                        FrmShowGrid.dgvReSault.Columns.Add(dgvtcol);
                                        dgvtcol.Dispose();
                                    }
                                    else if (col == "address")
                                    {
                                        DataGridViewTextBoxColumn dgvtcol = new DataGridViewTextBoxColumn();
                                        dgvtcol.DataPropertyName = col;
                                        dgvtcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                        dgvtcol.Width = 260;
                                        dgvtcol.Name = col;
                                        dgvtcol.HeaderText = Columns[col].ToString();
                                        FrmShowGrid.dgvReSault.Columns.Add(dgvtcol);
                                        dgvtcol.Dispose();
                                    }
                                    else
                                    {
                                        DataGridViewTextBoxColumn dgvtcol = new DataGridViewTextBoxColumn();
                                        dgvtcol.DataPropertyName = col;
                                        dgvtcol.Name = col;
                                        dgvtcol.HeaderText = Columns[col].ToString();
                                        FrmShowGrid.dgvReSault.Columns.Add(dgvtcol);
                                        dgvtcol.Dispose();
                                    }
                                    
                                }
                            }
                        }
                        // Applied on every search with a Columns map, even when the column set
                        // already exists.
                        this.FrmShowGrid.Width = this.GridWidth > 0 ? this.GridWidth : this.Width;
                    }
                    table.Dispose();
                }
                else
                {
                    // A filter with no matches hides the popup rather than showing an empty list.
                    FrmShowGrid.Hide();
                }

                // Raised after every search that got this far, with or without matches.
                if (OnTextChanged != null)
                {
                    this.OnTextChanged(this, new EventArgs());
                }
                // Focus returns to the text box so typing continues while the popup is open.
                txtText.Focus();
            }

            catch (Exception ex)
            {
                // Bad column names or malformed filter expressions end up here. They are logged
                // and the popup is hidden.
                TxtLog.Log(LogType.SystemError, ex.Message + ex.StackTrace);
                if (FrmShowGrid != null)
                    FrmShowGrid.Hide();
            }
        }

        private void txtText_Leave(object sender, EventArgs e)
        {
            // Only an already hidden popup is reset here, so moving focus from the box into a
            // visible popup grid leaves it open.
            if (FrmShowGrid != null && FrmShowGrid.Visible == false)
            {
                picState = true;
                btnShowList.Image = Resources.iconfont_down;
                FrmShowGrid.Hide();
            }
        }

        private void txtText_KeyDown(object sender, KeyEventArgs e)
        {
            // ProcessCmdKey swallows Down whenever a popup exists, so this branch runs in practice
            // only when none exists yet.
            if (e.KeyCode == Keys.Down)
            {
                if (FrmShowGrid != null)
                {
                    FrmShowGrid.GetGrid().Focus();
                }
                else
                {
                    btnShowList_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter takes the grid's current row only while the popup is shown in its normal
                // state and has rows. Grid row index maps to the same index in dtMain's view.
                if (FrmShowGrid != null && FrmShowGrid.WindowState == FormWindowState.Normal && FrmShowGrid.Visible &&
                    FrmShowGrid.dtMain != null && FrmShowGrid.dtMain.DefaultView.Count > 0 &&
                    FrmShowGrid.dgvReSault.Rows.Count > 0)
                {
                    GetSelectData(FrmShowGrid.dtMain.DefaultView[FrmShowGrid.dgvReSault.CurrentRow.Index]);
                }
                // With no popup, or a hidden one, Enter moves focus to the next control in tab
                // order.
                if (FrmShowGrid == null)
                {
                    ParentForm.SelectNextControl(this, true, true, true, true);
                }
                else if (FrmShowGrid.Visible == false)
                {
                    ParentForm.SelectNextControl(this, true, true, true, true);
                }
            }
            else if (e.KeyCode == Keys.Tab)//Tab键
            {
                // Reached when the popup is not visible; while it is, ProcessCmdKey swallows Tab.
                ParentForm.SelectNextControl(this, true, true, true, true);
            }
        }
        private void txtText_MouseWheel(object sender, MouseEventArgs e)
        {
            if (FrmShowGrid != null)
            {
                // Giving the grid focus makes the wheel scroll the list instead of the text box.
                if (FrmShowGrid.Visible == true)
                {
                    FrmShowGrid.GetGrid().Focus();
                }
            }
        }
        /// <summary>
        /// 设置当前选中行
        /// </summary>
        /// <param name="dr"></param>
        public void GetSelectData(DataRowView dr)
        {
            // Set first, then replaced by the SelectValue setter's own lookup. With duplicate
            // values the first table row holding that value wins.
            _SelectRow = dr.Row;
            SelectValue = dr[ValueMember].ToString();
            picState = true;
            btnShowList.Image = Resources.iconfont_down;
            // Assumes a popup exists; callers reach here from the popup or from Enter while it is
            // visible.
            FrmShowGrid.Hide();
            if (OnSelectedIndexChanged != null)
            {
                EventArgs e = new EventArgs();
                // Listeners run before focus leaves, so they can read SelectRow, SelectValue and
                // SelectText while this control still has focus.
                OnSelectedIndexChanged(this, e);
                ParentForm.SelectNextControl(this, true, true, true, true);
            }
            else
            {
                // Focus moves on whether or not anyone handles the event.
                ParentForm.SelectNextControl(this, true, true, true, true);
            }
        }

        /// <summary>
        /// 重置下拉箭头图片
        /// </summary>
        public void ResetPic() {
            // Lets outside code put the arrow and toggle state back after closing the popup
            // itself.
            picState = true;
            btnShowList.Image = Resources.iconfont_down;
        }

        //弹出列表框，点击其它空白处隐藏列表框
        private void ZGComboBoxSuper_Leave(object sender, EventArgs e)
        {
            // Same reset as txtText_Leave, for focus leaving the whole control.
            if (FrmShowGrid != null && FrmShowGrid.Visible == false)
            {
                picState = true;
                btnShowList.Image = Resources.iconfont_down;
                FrmShowGrid.Hide();
            }
        }
        public void Clean()
        {
            // Resets selection and InputText only. The text box, DataSource and view filter stay
            // as they are.
            _SelectRow = null;
            _SelectText = "";
            _SelectValue = "";
            InputText = "";
        }
        public void Clear()
        {
            Clean();
            // Also drops the table, so typing and the button do nothing until a new DataSource is
            // set.
            DataSource = null;
        }

        private void btnShowList_Click(object sender, EventArgs e)
        {
            // An empty or missing table leaves the popup closed and picState unchanged.
            if (DataSource == null || DataSource.Rows.Count <= 0) { return; }
            if (FrmShowGrid == null)
            {
                Point p = this.txtText.PointToScreen(new Point(-1, this.txtText.Height + topmargin));
                FrmShowGrid = new FrmShowGrid(this);
                FrmShowGrid.Location = p;
            }
            else
            {
                Point p = this.PointToScreen(new Point(-1, this.txtText.Height  + topmargin));
                FrmShowGrid.Location = p;
            }

            // A second click on a popup the button opened closes it. A popup opened by typing
            // leaves picState true, so clicking then shows the full list.
            if (!picState)
            {
                picState = !picState;
                btnShowList.Image = Resources.iconfont_down;
                FrmShowGrid.Hide();              
                return;
            }
            // Clears the typed filter so every row shows. A Sort set by a waybill search stays in
            // effect.
            this.DataSource.DefaultView.RowFilter = "";
            FrmShowGrid.Tag = this.Name;
            for (int i = 0; i < Application.OpenForms.Count; i++) 
            {
                Form f = Application.OpenForms[i];
                if (f is FrmShowGrid || f is FrmShowGridForMulti)
                {
                    // Each popup's Tag must hold its owner's Name; other controls' popups are
                    // hidden so only one list is open at a time.
                    if (f.Tag.ToString() != this.Name)
                    {
                        f.Hide();
                    }
                }
            }
            // A copy of the whole view in its current sort order; ShowCount does not apply here.
            DataTable table = this.DataSource.DefaultView.ToTable();
            this.FrmShowGrid.dtMain = table;
            if (table != null && table.Rows.Count > 0)
            {
                // Marks the popup as opened by the button so the next click closes it.
                picState = !picState;
                btnShowList.Image = Resources.iconfont_up;
                FrmShowGrid.Show();
                if (this.Columns == null || this.Columns.Count == 0)
                {
                    // Built only if missing; unlike Search, this column fills the grid width and
                    // is read-only.
                    if (FrmShowGrid.dgvReSault.Columns.Contains(TextMember) == false)
                    {
                        FrmShowGrid.dgvReSault.ColumnHeadersVisible = false;
                        FrmShowGrid.Width = this.txtText.Width;
                        DataGridViewTextBoxColumn dgvtcol = new DataGridViewTextBoxColumn();
                        dgvtcol.Name = this.TextMember;
                        dgvtcol.DataPropertyName = this.TextMember;
                        dgvtcol.Width = this.FrmShowGrid.dgvReSault.Width - 10;
                        dgvtcol.ReadOnly = true;
                        dgvtcol.Name = this.TextMember;
                        dgvtcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        try
                        {
                            FrmShowGrid.dgvReSault.Columns.Add(dgvtcol);
                        }
                        catch (Exception ex)
                        {
                            ClientHelper.ShowMsg(ex.Message);
                            dgvtcol.Dispose();
                        }
                        dgvtcol.Dispose();
                    }
                }
                else
                {
                    // Same build-once rule as Search, with haveBankNo as a 50-pixel check column.
                    if (FrmShowGrid.dgvReSault.Columns.Count == 0)
                    {
                        foreach (string col in this.Columns.Keys)
                        {
                            if (FrmShowGrid.dgvReSault.Columns.Contains(col) == false)
                            {
                                if (col == "haveBankNo")
                                {
                                    ZGDataGridViewBooleanColumn dgvtcol = new ZGDataGridViewBooleanColumn();
                                    dgvtcol.DataPropertyName = col;
                                    dgvtcol.Name = col;
                                    dgvtcol.HeaderText = Columns[col].ToString();
                                    dgvtcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                    dgvtcol.Width = 50;                                    
                                    FrmShowGrid.dgvReSault.Columns.Add(dgvtcol);
                                    dgvtcol.Dispose();
                                }
                                else
                                {
                                    DataGridViewTextBoxColumn dgvtcol = new DataGridViewTextBoxColumn();
                                    dgvtcol.DataPropertyName = col;
                                    dgvtcol.Name = col;
                                    dgvtcol.HeaderText = Columns[col].ToString();
                                    FrmShowGrid.dgvReSault.Columns.Add(dgvtcol);
                                    dgvtcol.Dispose();
                                }
                            }
                        }
                    }
                    // Applied on every show, whether or not the columns were just built.
                    this.FrmShowGrid.Width = this.GridWidth > 0 ? this.GridWidth : this.Width;
                }
                // The row's place in the default view, whose order the grid shows, is the grid row
                // index. Any error while restoring the highlight is ignored.
                if (_SelectRow != null)
                {
                    try
                    {
                        // Compares rows by reference, so only the exact DataRow object held in
                        // _SelectRow is found, not an equal copy.
                        int rowIndex = DataSource.DefaultView.Cast<DataRowView>().ToList().FindIndex(v => v.Row == _SelectRow);
                        if (rowIndex > -1)
                        {
                            FrmShowGrid.dgvReSault.ClearSelection();
                            FrmShowGrid.dgvReSault.Rows[rowIndex].Selected = true;
                            FrmShowGrid.dgvReSault.CurrentCell = FrmShowGrid.dgvReSault.Rows[rowIndex].Cells[0];
                        }
                    }
                    catch { }
                }
            }
            else
            {
                FrmShowGrid.Hide();
            }

        }
        [Description("定义执行的事件")]
        public event SelectedIndexChanged OnSelectedIndexChanged;

        [Description("定义执行的事件")]
        public event TextChanged OnTextChanged;

        /// <summary>
        /// The base handler runs first, and its result is then replaced. Returning true marks the
        /// key as handled. Tab is handled only while the popup is visible, Down only while a popup
        /// exists, and Down moves focus into the grid only when the text box is active.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Its return value is discarded; the result below alone decides whether the key is
            // consumed.
            base.ProcessCmdKey(ref msg, keyData);

            const int WM_KEYDOWN = 0x100;
            const int WM_SYSKEYDOWN = 0x104;
            bool issucceed = false;
            // Only key-down messages, normal or with Alt held, are handled; all else returns
            // false.
            if ((msg.Msg == WM_KEYDOWN) || (msg.Msg == WM_SYSKEYDOWN))
            {
                if (keyData == Keys.Tab)//Tab键
                {
                    if (IsFrmShowGridVisable == true)
                    {
                        // Swallowing Tab keeps focus in the control while the list is open, so Tab
                        // does not leave a popup showing behind.
                        issucceed = true;
                    }
                }
                else if (keyData == Keys.Down)
                {
                    if (this.ActiveControl == txtText)
                    {
                        if (FrmShowGrid != null)
                        {
                            FrmShowGrid.GetGrid().Focus();
                        }
                    }
                    // Without a popup the key goes on to txtText_KeyDown, which opens the list.
                    issucceed = FrmShowGrid != null;
                }
            }
            return issucceed;
        }

        private void txtText_Click(object sender, EventArgs e)
        {
            // Clicking into this box hides every other picker's popup, matched by Tag against this
            // Name, and leaves this one alone.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                Form f = Application.OpenForms[i];
                if (f is FrmShowGrid || f is FrmShowGridForMulti)
                {
                    if (f.Tag.ToString() != this.Name)
                    {
                        f.Hide();
                    }
                }
            }
        }

        private void ZGComboBoxSuper_Load(object sender, EventArgs e)
        {
            // Runs once at load. Only a borderless text box gets a new popup offset, and a border
            // change after load does not redo this.
            if (AborderStyle == BorderStyle.None)
            {
                // Uses the primary screen's width, whatever screen the control is on.
                int width = Screen.PrimaryScreen.Bounds.Width;

                if (width == 1920)
                {
                    // Exact widths 1360 to 1680 in the list give 8. 1920 and any other width give
                    // 0, so on a 1366-wide screen the popup sits 8 pixels lower than at 1920.
                    topmargin = 0;
                }
                else if (width == 1680)
                {
                    topmargin = 8;
                }
                else if (width == 1600)
                {
                    topmargin = 8;
                }
                else if (width == 1440)
                {
                    topmargin = 8;
                }
                else if (width == 1400)
                {
                    topmargin = 8;
                }
                else if (width == 1366)
                {
                    topmargin = 8;
                }
                else if (width == 1360)
                {
                    topmargin = 8;
                }
                else
                {
                    topmargin = 0;
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first so each pause in typing runs Search exactly once; the next edit
            // restarts the timer.
            timer1.Stop();
            Search();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns timer1, which is created with it, so disposing it stops and frees
            // the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the one initial subscription of each text box handler that InputOnly, TempText and
        /// the Text setter later detach and reattach. The text box is docked to the bottom and the
        /// button anchored to the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zgPanel1 = new ZGPanel();
            this.btnShowList = new ZGImage();
            this.txtText = new ZGTextBoxPrivate();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.zgPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowList)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel1.Controls.Add(this.btnShowList);
            this.zgPanel1.Controls.Add(this.txtText);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(150, 21);
            this.zgPanel1.TabIndex = 2;
            // 
            // btnShowList
            // 
            this.btnShowList.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnShowList.BackColor = System.Drawing.Color.Transparent;
            this.btnShowList.ConfirmText = null;
            this.btnShowList.Image = Resources.iconfont_down;
            this.btnShowList.Location = new System.Drawing.Point(133, 2);
            this.btnShowList.Name = "btnShowList";
            this.btnShowList.Size = new System.Drawing.Size(16, 16);
            this.btnShowList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnShowList.TabIndex = 2;
            this.btnShowList.TabStop = false;
            this.btnShowList.Click += new System.EventHandler(this.btnShowList_Click);
            // 
            // txtText
            // 
            this.txtText.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtText.FilterChars = "[]'\\&";
            this.txtText.FormatString = "########0.####";
            this.txtText.Location = new System.Drawing.Point(0, 0);
            this.txtText.MeasureName = "";
            this.txtText.Name = "txtText";
            this.txtText.NullText = "";
            this.txtText.Size = new System.Drawing.Size(150, 21);
            this.txtText.TabIndex = 0;
            this.txtText.Click += new System.EventHandler(this.txtText_Click);
            this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            this.txtText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtText_KeyDown);
            this.txtText.Leave += new System.EventHandler(this.txtText_Leave);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ZGComboBoxSuper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zgPanel1);
            this.MinimumSize = new System.Drawing.Size(0, 21);
            this.Name = "ZGComboBoxSuper";
            this.Size = new System.Drawing.Size(150, 21);
            this.Load += new System.EventHandler(this.ZGComboBoxSuper_Load);
            this.Leave += new System.EventHandler(this.ZGComboBoxSuper_Leave);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowList)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
