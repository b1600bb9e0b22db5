/*
 * Provides WinForms helpers and custom grid cells. Recursive walks over a control tree switch
 * input controls to read-only, clear them, or attach Enter-to-next and digit-only key handlers;
 * each walk acts on known leaf types and recurses into Form, Panel and GroupBox children. Tabs and
 * forms are closed while LockWindowUpdate suspends redrawing, and grid or DataSet contents go
 * through a save dialog into WriteExcel, which cleans every field with GetNoCRStr and writes
 * GB2312 tab-separated text. DataTable helpers filter, sort, deduplicate, aggregate and read
 * first-row values, and ComboBox helpers fill lists from tables. The DataGridView classes add a
 * percentage bar, centered images, a header checkbox that sets every row, a button that can paint
 * as disabled, and an integer-rounding text cell.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace ZalleRen
{
	public partial class FaceHelper
	{
		/// <summary>
		/// Focus scope for ctrl_KeyDown: pressing Enter moves to the next tab stop inside this
		/// form.
		/// </summary>
		private Form root;
        /// <summary>   
        /// 每个窗口的程序对象。   
        /// 该程序对象是需要加锁的主控件对象。   
        /// </summary>   
        /// <param name="hWndLock">加锁窗口指针</param>   
        /// <returns></returns>   
        [DllImport("user32")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);
        /// <summary>
        /// Only direct children are examined, with recursion into Form, Panel (TabPage and layout
        /// panels derive from it) and GroupBox; a TabControl or UserControl is not descended into.
        /// Text boxes and grids get ReadOnly, while DateTimePicker and ComboBox are disabled
        /// instead because the code sets Enabled = !value for them.
        /// </summary>
        public void SetReadOnly(Control ctl, bool value)
        {
            for (int i = 0; i < ctl.Controls.Count; i++)
            {
                if (ctl.Controls[i] is TextBox)
                {
                    string type = "";
                    if ((ctl.Controls[i] as TextBox).Tag != null)
                    {
                        type = (ctl.Controls[i] as TextBox).Tag.ToString();
                    }
                    // A TextBox whose Tag is "readonly", in any letter case, keeps its own
                    // ReadOnly state, so such a box stays read-only even when value is false.
                    if (type.ToLower() != "readonly")
                    {
                        (ctl.Controls[i] as TextBox).ReadOnly = value;
                    }
                }
                if (ctl.Controls[i] is DataGridView)
                {
                    (ctl.Controls[i] as DataGridView).ReadOnly = value;
                }
                if (ctl.Controls[i] is DateTimePicker)
                {
                    (ctl.Controls[i] as DateTimePicker).Enabled = !value;
                }
                if (ctl.Controls[i] is ComboBox)
                {
                    (ctl.Controls[i] as ComboBox).Enabled = !value;
                }
                if (ctl.Controls[i] is Form)
                {
                    SetReadOnly(ctl.Controls[i], value);
                }
                if (ctl.Controls[i] is Panel)
                {
                    SetReadOnly(ctl.Controls[i], value);
                }
                if (ctl.Controls[i] is GroupBox)
                {
                    SetReadOnly(ctl.Controls[i], value);
                }
            }
        }
        /// <summary>
        /// Blanks every input in the tree. TextBox and ComboBox are handled, and so are the ZG
        /// variants; ZGComboBoxSuper is reset through its SelectValue property.
        /// </summary>
        public void ClearCtrlText(Control ctl)
        {
            for (int i = 0; i < ctl.Controls.Count; i++)
            {
                if (ctl.Controls[i] is TextBox)
                {
                    (ctl.Controls[i] as TextBox).Text = "";
                }
                if (ctl.Controls[i] is ZGTextBox)
                {
                    (ctl.Controls[i] as ZGTextBox).Text = "";
                }
                if (ctl.Controls[i] is ComboBox)
                {
                    ComboBox cbx = (ctl.Controls[i] as ComboBox);
                    // A DropDownList combo cannot take arbitrary text, so it is cleared by
                    // deselecting (index -1); editable styles are cleared through Text.
                    if (cbx.DropDownStyle == ComboBoxStyle.DropDownList)
                    {
                        cbx.SelectedIndex = -1;
                    }
                    else
                    {
                        cbx.Text = "";
                    }
                }
                if (ctl.Controls[i] is ZGComboBox)
                {
                    ZGComboBox cbx = (ctl.Controls[i] as ZGComboBox);
                    if (cbx.DropDownStyle == ComboBoxStyle.DropDownList)
                    {
                        cbx.SelectedIndex = -1;
                    }
                    else
                    {
                        cbx.Text = "";
                    }
                }
                if (ctl.Controls[i] is Form)
                {
                    ClearCtrlText(ctl.Controls[i]);
                }
                if (ctl.Controls[i] is Panel)
                {
                    ClearCtrlText(ctl.Controls[i]);
                }
                if (ctl.Controls[i] is GroupBox)
                {
                    ClearCtrlText(ctl.Controls[i]);
                }
                if (ctl.Controls[i] is ZGComboBoxSuper)
                {
                    (ctl.Controls[i] as ZGComboBoxSuper).SelectValue = "";
                }
            }
        }
        /// <summary>
        /// Hooks keyboard handling onto text boxes and combos below ctl, recursing only into Panel
        /// and GroupBox. Each call adds handlers again, so running it twice on the same controls
        /// makes one Enter press advance focus twice.
        /// </summary>
        private void DoInitCtrls(Control ctl)
        {
            for (int i = 0; i < ctl.Controls.Count; i++)
            {
                if (ctl.Controls[i] is TextBox)
                {
                    string type = "";
                    if ((ctl.Controls[i] as TextBox).Tag != null)
                    {
                        type = (ctl.Controls[i] as TextBox).Tag.ToString();
                    }
                    // The comparison is case-sensitive: only a Tag of exactly "int" gets the digit
                    // filter, but every TextBox gets the Enter handler.
                    if (type == "int")
                    {
                        (ctl.Controls[i] as TextBox).KeyPress += new KeyPressEventHandler(this.ctrl_KeyPress);
                    }
                    (ctl.Controls[i] as TextBox).KeyDown += new KeyEventHandler(this.ctrl_KeyDown);
                }
                if (ctl.Controls[i] is ComboBox)
                {
                    (ctl.Controls[i] as ComboBox).KeyDown += new KeyEventHandler(this.ctrl_KeyDown);
                }
                if (ctl.Controls[i] is Panel)
                {
                    DoInitCtrls(ctl.Controls[i]);
                }
                if (ctl.Controls[i] is GroupBox)
                {
                    DoInitCtrls(ctl.Controls[i]);
                }
            }
        }
        private void ctrl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Arguments: forward, tab stops only, nested containers included, wrap around, so
                // Enter on the last field goes back to the first.
                this.root.SelectNextControl(this.root.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        /// Accepts digits, backspace, Enter and '.'; every other key is swallowed by setting
        /// Handled. A minus sign is rejected, and '.' is accepted any number of times.
        /// </summary>
        void ctrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
            }
            else
            {
                if (e.KeyChar != '\b' && e.KeyChar != '\r' && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 关闭当前tab页面
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        public static void CloseTab(UserControl uc)
        {
            // First case: the user control sits directly on a TabPage. Its grandparent is cast to
            // TabControl, and the redraw of that TabControl is locked until the finally block.
            if (uc.Parent is TabPage)
            {
                LockWindowUpdate(uc.Parent.Parent.Handle);
                try
                {
                    TabControl tabs = (TabControl)uc.Parent.Parent;
                    for (int i = 0; i < tabs.TabPages.Count; i++)
                    {
                        // The page is matched by Name rather than by reference, so the first page
                        // with the same Name is the one whose index decides the new selection.
                        if (tabs.TabPages[i].Name == ((TabPage)uc.Parent).Name)
                        {
                            if (i > 0)
                            {
                                tabs.TabPages.Remove((TabPage)uc.Parent);
                                // Selection moves to the left neighbour: closing the tab at index
                                // 3 selects index 2. Closing index 0 selects whichever page has
                                // moved into slot 0.
                                tabs.SelectedIndex = i - 1;
                            }
                            else
                            {
                                tabs.TabPages.Remove((TabPage)uc.Parent);
                                tabs.SelectedIndex = 0;
                            }
                            return;
                        }
                    }
                }
                finally
                {
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
            else if (uc.Parent.Parent is TabPage)
            {
                LockWindowUpdate(uc.Parent.Parent.Parent.Handle);
                try
                {
                    TabControl tab = (TabControl)uc.Parent.Parent.Parent;
                    tab.TabPages.Remove((TabPage)uc.Parent.Parent);
                }
                finally
                {
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
        }
        /// <summary>
        /// Disposes and closes the form without locking any redraw.
        /// </summary>
        public static void CloseForm(Form form)
        {
            form.Dispose();
            form.Close();
        }
        /// <summary>
        /// Locks LockControl and then the form itself before tearing the form down; the lock is
        /// released in finally even when Dispose or Close throws.
        /// </summary>
        public static void CloseForm(Form form, Control LockControl)
        {
            if (LockControl != null)
            {
                LockWindowUpdate(LockControl.Handle);
                LockWindowUpdate(form.Handle);
                try
                {
                    form.Dispose();
                    form.Close();
                }
                finally
                {
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
            else
            {
                LockWindowUpdate(form.Handle);
                try
                {
                    form.Dispose();
                    form.Close();
                }
                finally
                {
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
        }
        /// <summary>
        /// Same as the Control overload, except that only LockForm is locked when it is given; when
        /// it is null, the form being closed is locked instead.
        /// </summary>
        public static void CloseForm(Form form, Form LockForm)
        {
            if (LockForm != null)
            {
                LockWindowUpdate(LockForm.Handle);
                try
                {
                    form.Dispose();
                    form.Close();
                }
                finally
                {
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
            else
            {
                LockWindowUpdate(form.Handle);
                try
                {
                    form.Dispose();
                    form.Close();
                }
                finally
                {
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
        }
		/// <summary>
		/// Asks for a target path, suggesting filename + ".xls", and exports only when the user
		/// confirms. Cancelling writes nothing.
		/// </summary>
		public static void GridToExcel(DataGridView dg, string filename)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.FileName = filename + ".xls";
			sfd.Filter = "Excel文件|*.xls|所有文件|*.*";
			sfd.RestoreDirectory = true;
			//设置文件类型 
			sfd.FilterIndex = 1;
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				string fileloc = sfd.FileName;
				WriteExcel(dg, fileloc);
			}
		}
        public static void GridToExcel(DataSet ds, string filename)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = filename + ".xls";
            sfd.Filter = "Excel文件|*.xls|所有文件|*.*";
            sfd.RestoreDirectory = true;
            //设置文件类型 
            sfd.FilterIndex = 1;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fileloc = sfd.FileName;
                WriteExcel(ds, fileloc);
            }
        }
		/// <summary>
		/// Returns "" for null; anything else goes through ToString, so DBNull.Value also becomes
		/// "".
		/// </summary>
		public static string ObjToStr(object value)
		{
			string result = "";
			if (value != null)
			{
				result = value.ToString();
			}
			return result;
		}
        /// <summary>
        /// Writes tab-separated text in GB2312 under the chosen path, with an .xls name so that
        /// Excel opens it. The first line holds visible column headers and each following line
        /// holds one grid row. Every field, including the last, is followed by a tab. Hidden
        /// columns are skipped in both the header and the rows, so the columns stay aligned.
        /// </summary>
        public static void WriteExcel(DataGridView dg, string path)
        {
            StreamWriter sw = null;
            try
            {
                int RowCount = dg.Rows.Count;
                long rowNum = 0;
                sw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312"));
                StringBuilder strb = new StringBuilder();
                for (int k = 0; k < dg.Columns.Count; k++)
                {
                    if (dg.Columns[k].Visible)
                    {
                        strb.Append(dg.Columns[k].HeaderText.ToString() + "\t");
                    }
                }
                strb.Append(Environment.NewLine);
                // 写出数据

                for (int j = 0; j < dg.Rows.Count; j++)
                {
                    rowNum++;
                    // Pumps the message loop once per row so the UI keeps repainting during long
                    // exports. Events handled here may run while the export is still in progress.
                    Application.DoEvents();
                    for (int k = 0; k < dg.Columns.Count; k++)
                    {
                        if (dg.Columns[k].Visible)
                        {
                            string s = "";
                            // Null or empty cells stay "". The chain below is checked in order,
                            // and the first match decides the text.
                            if (dg.Rows[j].Cells[k].Value != null && dg.Rows[j].Cells[k].Value.ToString() != "")
                            {
                                // Cells of the custom boolean image column are detected by the
                                // cell type's name and written as 是 or 否.
                                if (dg.Columns[k].CellType.Name == "ZGDataGridViewBooleanCell")
                                {
                                    s = ObjectDo.ObjectToBool(dg.Rows[j].Cells[k].Value) ? "是" : "否";
                                }
                                else if (dg.Rows[j].Cells[k].Value.ToString().ToLower() == "true")
                                {
                                    s = "是";
                                }
                                else if (dg.Rows[j].Cells[k].Value.ToString().ToLower() == "false")
                                {
                                    s = "否";
                                }
                                else if (dg.Rows[j].Cells[k].Value.ToString().Length > 11 && FaceHelper.StrIsNumber(dg.Rows[j].Cells[k].Value.ToString()))
                                {
                                    //超过11位数的文字
                                    s = "'" + dg.Rows[j].Cells[k].Value.ToString();
                                }
                                else if (dg.Columns[k].HeaderText == "供应商银行账户" || dg.Columns[k].HeaderText == "供应商开户行"
|| dg.Columns[k].HeaderText == "供应商开户人" || dg.Columns[k].HeaderText == "供应商银行代码"
|| dg.Columns[k].HeaderText == "省公司开户行" || dg.Columns[k].HeaderText == "省公司银行账户"
|| dg.Columns[k].HeaderText == "省公司开户人" || dg.Columns[k].HeaderText == "省公司银行代码")
                                {
                                    // For the eight listed bank-related headers, spaces are
                                    // removed. Only the two account headers, 供应商银行账户 and 省公司银行账户,
                                    // also get the text apostrophe.
                                    s = dg.Rows[j].Cells[k].Value.ToString().Replace(" ", "");
                                    if (dg.Columns[k].HeaderText == "供应商银行账户" || dg.Columns[k].HeaderText == "省公司银行账户")
                                    {
                                        s = "'" + s;
                                    }
                                }
                                else
                                {
                                    s = dg.Rows[j].Cells[k].Value.ToString();
                                }
                            }
                            // Tabs and line breaks inside a value would split the field or the
                            // row, so they are stripped before the separator is added.
                            s = GetNoCRStr(s);
                            strb.Append(s + "\t");
                        }
                    }
                    strb.Append(Environment.NewLine);
                }
                sw.Write(strb.ToString());
                sw.Flush();
                sw.Close();
                ClientHelper.ShowMsg("成功导出Excel文件至：" + path);
            }
            catch (Exception ex)
            {
                // Any I/O or encoding failure is shown to the user instead of being thrown; the
                // finally block still closes the writer.
                ClientHelper.ShowError(ex.Message);
            }
            finally
            {
                if (sw != null) sw.Close();
            }
        }
		/// <summary>
		/// The empty string counts as a number. Otherwise the check is whether Convert.ToDecimal
		/// parses the text under the current culture, which also accepts a sign, thousands
		/// separators and surrounding spaces: "1,000" returns true and "12a" returns false.
		/// </summary>
		public static bool StrIsNumber(string value)
		{
			if (value == "")
			{
				return true;
			}
			try
			{
				Convert.ToDecimal(value);
				return true;
			}
			catch
			{
				return false;
			}
		}
        /// <summary>
        /// Exports only ds.Tables[0], with every column included and column names as the header.
        /// Values are written through ToString, so DBNull becomes "" and booleans stay as True or
        /// False, unlike the grid overload.
        /// </summary>
        public static void WriteExcel(DataSet ds, string path)
        {
            try
            {
                int RowCount = ds.Tables[0].Rows.Count;
                long rowNum = 0;
                StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312"));
                StringBuilder strb = new StringBuilder();
                for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                {
                    strb.Append(ds.Tables[0].Columns[i].ColumnName.ToString() + "\t");
                }
                strb.Append(Environment.NewLine);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    rowNum++;
                    Application.DoEvents();
                    for (int k = 0; k < ds.Tables[0].Columns.Count; k++)
                    {
                        string s = ds.Tables[0].Rows[i][k].ToString();
                        s = GetNoCRStr(s);
                        strb.Append(s + "\t");
                    }
                    strb.Append(Environment.NewLine);
                }
                sw.Write(strb.ToString());
                sw.Flush();
                sw.Close();
                ClientHelper.ShowMsg("成功导出Excel文件至：" + path);
            }
            catch (Exception ex)
            {
                ClientHelper.ShowError(ex.Message);
            }
        }
		/// <summary>
		/// Removes CR, LF and tab characters entirely, without putting a space in their place:
		/// "a\r\nb\tc" becomes "abc". The "\r\n" pair is removed first, and any lone \r or \n after
		/// it.
		/// </summary>
		public static string GetNoCRStr(string value)
		{
			string result = value;

			if (result.IndexOf("\r\n") >= 0)
			{
				result = result.Replace("\r\n", "");
			}
			if (result.IndexOf("\n") >= 0)
			{
				result = result.Replace("\n", "");
			}
			if (result.IndexOf("\r") >= 0)
			{
				result = result.Replace("\r", "");
			}
			if (result.IndexOf("\t") >= 0)
			{
				result = result.Replace("\t", "");
			}

			return result;
		}


		/// <summary>
		/// 指定长度截取字符串
		/// </summary>
		/// <param name="str">需要处理的源数据</param>
		/// <param name="displayLength">截取长度</param>
		/// <returns>结果</returns>
		public static string FormatStringLength(string str, int displayLength)
		{
			// Cuts str to a display width in which ASCII characters count 1 and other characters
			// count 2. Text whose byte count under Encoding.Default fits within displayLength is
			// returned unchanged.
			string tempStr = string.Empty;
			// 获得字节数
			// 如果大于长度。
			if (Encoding.Default.GetByteCount(str) > displayLength)
			{
				// 截取的算是第几个字符
				int newLength = 0;
				int j = 0;
				// UTF-16 little-endian bytes: the low byte (even j) always adds 1, and the high
				// byte (odd j) adds 1 more only when it is non-zero, so wide characters count 2.
				byte[] bsNewString = Encoding.Unicode.GetBytes(str);
				for (; j < bsNewString.GetLength(0) && newLength < displayLength; j++)
				{
					if (j % 2 == 0)
					{
						newLength += 1;
					}
					else if (bsNewString[j] > 0)
					{
						newLength += 1;
					}
				}
				// Stopping on an odd j would split a character. A wide character that overflowed
				// is dropped (j - 1) and a narrow one is kept whole (j + 1). Example: "ab中" with
				// width 3 stops at j = 5, byte 5 is 0x4E, so j becomes 4 and the result is "ab".
				if (j % 2 == 1)
				{
					if (bsNewString[j] > 0)
					{
						j = j - 1;
					}
					else
					{
						j = j + 1;
					}
				}
				tempStr = Encoding.Unicode.GetString(bsNewString, 0, j);
			}
			else
			{
				tempStr = str;
			}

			return tempStr;
		}
        /// <summary>
        /// 过滤指定datatable的数据
        /// 过滤语句 "Expression = 'some criteria'"
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="filterStr"></param>
        /// <returns></returns>
        public static DataTable FilterDataTable(DataTable dt, string filterStr)
        {
            // The filter is set on the table's shared DefaultView and stays there, so grids bound
            // to that view and later DefaultView calls such as DataTableDistinct see the filtered
            // rows. ToTable returns a new, independent copy.
            dt.DefaultView.RowFilter = filterStr;
            return dt.DefaultView.ToTable();
        }
        /// <summary>
        /// 过滤指定datatable的数据
        /// 过滤语句 "Expression = 'some criteria'"
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="filterStr"></param>
        /// <returns></returns>
        public static DataTable FilterDataTable(DataTable dt, string filterStr, string SortField)
        {
            // SortField uses DataView sort syntax, such as "Name DESC, Id"; like the filter, it is
            // left on the DefaultView.
            dt.DefaultView.RowFilter = filterStr;
            dt.DefaultView.Sort = SortField;
            return dt.DefaultView.ToTable();
        }
        /// <summary>
        /// datatable对象中根据指定列的数据去重处理
        /// </summary>
        /// <param name="dt">datatable数据源</param>
        /// <param name="Fields">要排除重复的列名</param>
        /// <returns>处理后的datatable</returns>
        public static DataTable DataTableDistinct(DataTable dt, params string[] Fields)
        {
            // Returns a new table holding only the named columns, one row per distinct combination
            // of their values. Any filter or sort already on DefaultView is applied first.
            return dt.DefaultView.ToTable(true, Fields);
        }
        public static Object DataTableCompute(DataTable dt, string Method, string FiledName)
        {
            // Builds an aggregate expression: Method "Sum" with FiledName "Amount" gives
            // "Sum(Amount)". The empty filter means every row is included.
            string s_computestring = Method + "(" + FiledName + ")";
            return dt.Compute(s_computestring, "");
        }
        /// <summary>
        /// Method is passed as the whole expression, for example "Count(Id)" or "Max(Price) -
        /// Min(Price)".
        /// </summary>
        public static Object DataTableCompute(DataTable dt, string Method)
        {
            return dt.Compute(Method, "");
        }
        /// <summary>
        /// 32.如果DataTable中只有一个值，可以使用此方法，取datatable中第一行的指定列名的值，将其转换为字符串。
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static string DataTableColumnValue(DataTable dt, string columnName)
        {
            // Reads only the first row. A DBNull value passes the null check and ToString turns it
            // into "", and an empty table gives "" as well.
            if (dt.Rows.Count > 0 && dt.Rows[0][columnName] != null)
            {
                return dt.Rows[0][columnName].ToString();
            }
            return string.Empty;
        }
        /// <summary>
        /// 如果DataTable中只有一个值，可以使用此方法，取datatable中第一行的指定列名的值，将其转换为double类型。
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static double DataTableColumnValueDouble(DataTable dt, string columnName)
        {
            double result = 0D;
            // An empty value gives 0. Otherwise TryParse is used, which also leaves 0 when parsing
            // fails: "12.5" gives 12.5 and "abc" gives 0.
            string tempStr = DataTableColumnValue(dt, columnName);
            if (tempStr == string.Empty)
            {
                result = 0D;
            }
            else
            {
                double.TryParse(tempStr, out result);
            }
            return result;
        }
        /// <summary>
        /// 判断字符串是否含有中文
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool HasChinese(string str)
        {
            // True when at least one character falls in the CJK Unified Ideographs range U+4E00 to
            // U+9FA5; fullwidth punctuation alone does not match.
            return System.Text.RegularExpressions.Regex.IsMatch(str, @"[\u4e00-\u9fa5]");
        }
        /// <summary>   
        /// 初始化combox控件   
        /// </summary>   
        /// <param name="cbx">combox控件名称</param>   
        /// <param name="table">显示加载文本的datatable数据</param>   
        /// <param name="namefld">显示combox文本的列名</param>   
        /// <param name="value">默认显示combox控件的文本值</param>   
        public void InitCombox(ComboBox cbx, DataTable table, string namefld, string value)
        {
            // A null or empty table returns before Clear, so the combo keeps whatever items it
            // already had.
            if (table == null || table.Rows.Count == 0)
            {
                return;
            }

            cbx.Items.Clear();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Fills Items with plain strings from namefld and skips blank names, so no value
                // or id is attached to the entries.
                string name = table.Rows[i][namefld].ToString();
                if (name != "")
                {
                    cbx.Items.Add(name);
                }
            }
            // An empty value leaves the combo's current text as it is.
            if (value != "")
            {
                cbx.Text = value;
            }
        }
        /// <summary>
        /// 初始化combox控件
        /// </summary>
        /// <param name="cbx">combox控件名称</param>
        /// <param name="table">显示加载文本的datatable数据</param>
        /// <param name="namefld">显示combox文本的列名</param>
        /// <param name="idField">主键列名</param>
        /// <param name="value">默认显示combox控件的文本值</param>
        public void InitCombox(ComboBox cbx, DataTable table, string namefld, string idField, string value)
        {
            if (table == null || table.Rows.Count == 0)
            {
                return;
            }

            cbx.Items.Clear();
            // Inserts a blank row with id -1 at the top of the caller's own table, which changes
            // that table. Calling this twice on one table inserts a second blank row, and the id
            // column must accept -1.
            DataRow nrow = table.NewRow();
            nrow[idField] = -1;
            nrow[namefld] = "";
            table.Rows.InsertAt(nrow, 0);

            // Binds the table as the data source instead of copying it, with namefld as the
            // displayed text and idField as the value.
            cbx.DataSource = table;
            cbx.DisplayMember = namefld;
            cbx.ValueMember = idField;

            if (value != "")
            {
                cbx.Text = value;
            }
            else
            {
                // Without a default text, selecting value -1 shows the blank placeholder row.
                cbx.SelectedValue = -1;
            }

        }
	}

    /// <summary>
    /// Paints an integer value as a horizontal bar whose filled width is value percent of the cell
    /// width, with the percentage text centered on top.
    /// </summary>
    public class DataGridViewProgressBarCell : DataGridViewCell
    {

        protected Color ProgressBarColor = Color.Green;//声明一个私有保护进度条颜色属性

        public DataGridViewProgressBarCell()
            : base()
        {
            // Only the parameterless constructor sets ValueType to int; the color constructor
            // leaves the base default.
            this.ValueType = typeof(int);//设置该单元格的值的类型为int类型
        }
        //构造一个带参数的构造函数，初始化颜色属性.
        public DataGridViewProgressBarCell(Color progressBarColor)
        {
            this.ProgressBarColor = progressBarColor;
        }

        // 复制单元格时保留进度条颜色
        public override object Clone()
        {
            // base.Clone copies only base-class state, so the color field is copied by hand;
            // otherwise new rows cloned from the template would fall back to green.
            DataGridViewProgressBarCell cell = (DataGridViewProgressBarCell)base.Clone();
            cell.ProgressBarColor = this.ProgressBarColor;
            return cell;
        }

        //重绘函数OnPaint,绘制进度条颜色及大小
        protected override void Paint(Graphics graphics, Rectangle clipBounds,
            Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            using (SolidBrush backgroundBrush = new SolidBrush(cellStyle.BackColor))//填充单元格
            {
                graphics.FillRectangle(backgroundBrush, cellBounds);
            }
            //绘制边框
            base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            using (SolidBrush brush = new SolidBrush(ProgressBarColor))
            {
                //若是空值，则为0
                if (value == null)
                {
                    value = 0;
                }
                // A null value becomes 0, so an empty cell shows an empty bar and "0%".
                int i = ObjectDo.ObjectToInt(value);//把数据转换为整形

                // Value 45 in a 200-pixel-wide cell gives percent 0.45 and a bar 90 pixels wide.
                // The bar is inset 1 pixel from the top and is 3 pixels shorter than the cell.
                float percent = (float)i / (float)100;//每一会进度条的长度
                //绘制进度条
                graphics.FillRectangle(brush, cellBounds.X, cellBounds.Y + 1, cellBounds.Width * percent, cellBounds.Height - 3);

                string s = string.Format("{0}%", i);

                SizeF stringSize = graphics.MeasureString(s, cellStyle.Font);

                // Centers the text over the whole cell, not over the filled part of the bar.
                float stringStartX = cellBounds.X + (cellBounds.Width - stringSize.Width) / 2;

                float stringStartY = cellBounds.Y + (cellBounds.Height - stringSize.Height) / 2;

                //绘制进度条数字，对齐数字，使其相对进度条处于中间
                using (SolidBrush textBrush = new SolidBrush(cellStyle.ForeColor))
                {
                    graphics.DrawString(s, cellStyle.Font, textBrush, stringStartX, stringStartY);
                }
            }

        }
    }

    public class DataGridViewProgressBarColumn : DataGridViewColumn
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the template always gets red.
        /// Assigning this field later does not change the template or existing cells.
        /// </summary>
        public Color ProgressBarColor = Color.Red;

        public DataGridViewProgressBarColumn()
            : base(new DataGridViewProgressBarCell())
        {
            this.CellTemplate = new DataGridViewProgressBarCell(ProgressBarColor);//构造完成后的重绘颜色
        }
    }
	/// <summary>
	/// 主要用于使图片水平垂直居中显示
	/// </summary>
	public class ZGDataGridViewBooleanCell : DataGridViewImageCell
	{
		public ZGDataGridViewBooleanCell()
			: base()
		{
			// Centers the image both ways by default. WriteExcel recognises this cell type by its
			// class name and writes its values as 是 or 否.
			this.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

		}
	}
	/// <summary>
	/// 主要用于使图片水平垂直居中显示
	/// </summary>
	public class ZGDataGridViewBooleanColumn : DataGridViewImageColumn
	{
		public ZGDataGridViewBooleanColumn()
			: base()
		{
            this.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// Cells of this column are created from this template, so every cell is centered; the
			// header text is centered too.
			CellTemplate = new ZGDataGridViewBooleanCell();
		}

	}
    public class ZGDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn 
    { 
       
        /// <summary>
        /// Replaces the header with a checkbox header cell and clears the header text so that only
        /// the checkbox is shown.
        /// </summary>
        public ZGDataGridViewCheckBoxColumn() 
        { 
            ZGDataGridviewCheckboxHeaderCell headCheckBox = new ZGDataGridviewCheckboxHeaderCell(); 
            headCheckBox.OnCheckBoxClicked += new DataGridviewCheckboxHeaderCellEventHander(cbHeader_OnCheckBoxClicked); 
            this.HeaderText = ""; 
            this.HeaderCell = headCheckBox; 
        } 
       
        private void cbHeader_OnCheckBoxClicked(object sender, DataGridviewCheckboxHeaderEventHander e) 
        { 
            // Writes the header's checked state into this column's cell in every row. EndEdit then
            // commits a cell that is currently being edited so that it shows the new value too.
            foreach (DataGridViewRow dgvRow in this.DataGridView.Rows) 
            { 
                dgvRow.Cells[this.Index].Value = e.CheckedState; 
            } 
            this.DataGridView.EndEdit(); 
        } 
    } 


	public class ZGDataGridViewDisableButtonCell : DataGridViewButtonCell
	{

		/// <summary>
		/// Enabled defaults to true through the constructor. It is stored per cell, so rows can
		/// differ.
		/// </summary>
		private bool enabledValue;

		public bool Enabled
		{
			get
			{
				return enabledValue;
			}
			set
			{
				enabledValue = value;
			}
		}

		// Override the Clone method so that the Enabled property is copied.
		public override object Clone()
		{
			// base.Clone would not carry the custom flag, so it is copied here; rows cloned from
			// the template start with the template's Enabled value.
			ZGDataGridViewDisableButtonCell cell = (ZGDataGridViewDisableButtonCell)base.Clone();
			cell.Enabled = this.Enabled;
			return cell;
		}

		// By default, enable the button cell.
		public ZGDataGridViewDisableButtonCell()
		{
			this.enabledValue = true;
		}

		protected override void Paint(Graphics graphics,
			Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
			DataGridViewElementStates elementState, object value,
			object formattedValue, string errorText,
			DataGridViewCellStyle cellStyle,
			DataGridViewAdvancedBorderStyle advancedBorderStyle,
			DataGridViewPaintParts paintParts)
		{
			// A disabled cell is painted by hand: background, then border, then a disabled-style
			// button and grey text. Each part is painted only when paintParts asks for it, except
			// the button and text.
			if (!enabledValue)
			{
				// Draw the cell background
				if ((paintParts & DataGridViewPaintParts.Background) ==
					DataGridViewPaintParts.Background)
				{
					SolidBrush cellBackground =
						new SolidBrush(cellStyle.BackColor);
					graphics.FillRectangle(cellBackground, cellBounds);
					cellBackground.Dispose();
				}

				// Draw the cell borders
				if ((paintParts & DataGridViewPaintParts.Border) ==
					DataGridViewPaintParts.Border)
				{
					PaintBorder(graphics, clipBounds, cellBounds, cellStyle,
						advancedBorderStyle);
				}

				// Calculate the area in which to draw the button.
				Rectangle buttonArea = cellBounds;
				// BorderWidths returns the width of each border side, and the button is shrunk by
				// these widths so that it is drawn inside the border.
				Rectangle buttonAdjustment = this.BorderWidths(advancedBorderStyle);
				buttonArea.X += buttonAdjustment.X;
				buttonArea.Y += buttonAdjustment.Y;
				buttonArea.Height -= buttonAdjustment.Height;
				buttonArea.Width -= buttonAdjustment.Width;

				// Draw the disabled button.                
				ButtonRenderer.DrawButton(graphics, buttonArea, PushButtonState.Disabled);

				// Draw the disabled button text. 
				if (this.FormattedValue is String)
				{
					TextRenderer.DrawText(graphics,
						(string)this.FormattedValue,
						this.DataGridView.Font,
						buttonArea, SystemColors.GrayText);
				}
			}
			else
			{
				// The button cell is enabled, so let the base class  
				// handle the painting.
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value,
					formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, "abc",
					formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
			}
		}
	}



	/// <summary>
	/// 按钮状态控制，主要是针对DataGridViewButtonColumn不能自由控制Enabled，如审核后，再审核按钮应该为不可用状态，审核前应该为不可用状态。
	/// 针对这种情况ZGDataGridViewDisableButtonColumn，写一个ZGDataGridViewDisableButtonCell继承DataGridViewButtonCell，然后再打开按钮的当前状态的时候同时根据参数打开或者关闭按钮。
	/// 为了处理按钮的显示文字ZGDataGridViewDisableButtonColumn，在强调ZGDataGridViewDisableButtonCell的Enabled的时候，我们对按钮的文字进行改变。
	/// 在同一行按钮如果有多个不同按钮是否启用，应该通过行定义对象来定义，然后根据对象值启用不同按钮来分别控制。
	/// </summary>
	public class ZGDataGridViewDisableButtonColumn : DataGridViewButtonColumn
	{
		public ZGDataGridViewDisableButtonColumn()
			: base()
		{
            this.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			CellTemplate = new ZGDataGridViewDisableButtonCell();
		}

	}
    /// <summary>
    /// 取整数值的自定义单元格
    /// </summary>
    public  class ZGDataGridViewNumberTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// 重写赋值事件
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override bool SetValue(int rowIndex, object value)
        {
            // Every assigned value is rounded to a whole decimal. Math.Round on decimal rounds
            // halves to even, so 2.5 becomes 2 and 3.6 becomes 4. A value that cannot be
            // converted, such as "abc", is stored as 0.
            decimal v = new decimal();

            try
            {
                v = Math.Round(Convert.ToDecimal(value));
            }
            catch
            {

            }

            return base.SetValue(rowIndex, v);
        }
        /// <summary>
        /// 格式化显示数值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rowIndex"></param>
        /// <param name="cellStyle"></param>
        /// <param name="valueTypeConverter"></param>
        /// <param name="formattedValueTypeConverter"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // Formats as usual and then tidies the text. Null values and empty formatted text are
            // returned unchanged.
            object fv = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

            string fvStr = fv as string;
            if (value == null || string.IsNullOrEmpty(fvStr))
            {
                return fv;
            }
            decimal d1 = Convert.ToDecimal(value);
            decimal d2 = Convert.ToDecimal(fvStr);

            // A zero value is formatted again from the int 0 instead of the stored decimal.
            if (d1 == 0)
            {
                return base.GetFormattedValue(0, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
            // When the formatted text has the same numeric value as the stored one, for example 5
            // shown as "5.00", trailing decimals are dropped and "5" is shown. Text that differs
            // in value is returned as the base formatted it.
            if (d1 == d2)
            {
                return d2.ToString("F0");
            }
            return fvStr;
        }
    }
    /// <summary>
    /// 只能输入数字的DataGridViewTextBox
    /// </summary>
    public class ZGDataGridViewNumberTextBoxColumn : DataGridViewColumn
    {
        public ZGDataGridViewNumberTextBoxColumn()
			: base()
		{
            // The rounding cell becomes the template for every cell of this column, and the header
            // text is centered.
            CellTemplate = new ZGDataGridViewNumberTextBoxCell();
            HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
    }
}
