/*
 * Shows the distinct-looking values of the first column of a passed-in table as a check list and
 * turns the checked entries into a row filter string for a grid. The constructor fills the list
 * from the table's default view. Checking entries rebuilds an OR-joined filter and hands it to the
 * grid through ResetFilter. Typing in the search box narrows the table's default view first and
 * then rebuilds the list, so the text box and the check list share that view. A borderless title
 * bar lets the user drag the form, and a button opens a custom-condition dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZalleRen
{
    public partial class FrmGridFilter : Form
    {
        #region 无边框窗体拖动代码
        /// <summary>
        /// Together with SendMessage below, used by BaseForm_MouseMove to move the borderless form
        /// while the left button is held.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        //启动鼠标拖动窗体
        public static extern int ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32")]
        //启动鼠标拖动窗体
        public static extern int SendMessage(IntPtr hwnd, int msg, int wp, int lp);
        #endregion
        /// <summary>
        /// Grid that receives every filter string built here through ResetFilter.
        /// </summary>
        ZGGridView dgv;
        /// <summary>
        /// Only column 0 of this table is read. Its DefaultView.RowFilter is changed by
        /// txtFilter_TextChanged, so the view of the caller's table stays filtered.
        /// </summary>
        DataTable dtMain;
        public FrmGridFilter(ZGGridView dgvdata, DataTable dt, string title)
        {
            InitializeComponent();
            dgv = dgvdata;
            dtMain = dt;
            BindCheckListBox(true);
            colName = dt.Columns[0].ColumnName;
            lblTitle.Text = title;

            // Limits the search box input to numbers for Int32 and Decimal columns. Other types
            // keep the box's default input type.
            if (dtMain.Columns[0].DataType.Name == "Int32")
            {
                this.txtFilter.InputType = BaseHelper.InputType.Int32;
            }
            else if (dtMain.Columns[0].DataType.Name == "Decimal")
            {
                this.txtFilter.InputType = BaseHelper.InputType.Decimal;
            }
        }

        private string colName = "";

        /// <summary>
        /// Item 0 is always the "全部" entry, so row i of the view goes to list index i + 1. Only
        /// rows visible in DefaultView are listed, one entry per row, and equal values are not
        /// merged here.
        /// </summary>
        private void BindCheckListBox(bool bol)
        {
            cbList.Items.Clear();
            cbList.Items.Add("全部");
            cbList.SetItemChecked(0, bol);

            for (int i = 0; i < dtMain.DefaultView.Count; i++)
            {
                string colValue = dtMain.DefaultView[i][0].ToString();
                cbList.Items.Add(colValue);
                cbList.SetItemChecked(i + 1, bol);
            }
        }

        #region 窗体事件
        bool IsMove = false;
        /// <summary>
        /// e.X and e.Y are relative to the panel or label that raised the event. With a 276-wide
        /// form, a press with x from 1 to 265 arms the drag.
        /// </summary>
        private void BaseForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Rectangle paintArea = new Rectangle(1, 1, this.Width - 10, this.Height);
                IsMove = paintArea.Contains(new Point(e.X, e.Y));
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
                // Releasing capture first lets Windows take over the mouse, and the system-command
                // message makes Windows continue the drag of this form.
                SendMessage(Handle, 0x0112, 0xF009, 0);
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        private void picClose_MouseMove(object sender, MouseEventArgs e)
        {
            this.picClose.Image = global::ZalleRen.Properties.Resources.iconfont_fangxingguanbi02;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            this.picClose.Image = global::ZalleRen.Properties.Resources.iconfont_fangxingguanbi;
        }
        #endregion

        /// <summary>
        /// Item 0 is always "全部", so the string starts as " 1=2 ", which matches nothing, and each
        /// checked entry appends " or …". For example, with 5 and 7 checked in an Int32 column
        /// named Qty, the result is " 1=2  or Qty = 5  or Qty = 7 ". With nothing checked, the grid
        /// shows no rows.
        /// </summary>
        private void GetFilter()
        {
            string strFilter = "";
            for (int i = 0; i < cbList.Items.Count; i++)
            {
                if (i == 0)
                {
                    if (cbList.Items[i].ToString() == "全部")
                    {
                        strFilter = " 1=2 ";
                    }
                    else if (cbList.GetItemChecked(i))
                    {
                        if (dtMain.Columns[0].DataType.Name == "Int32")
                        {
                            strFilter = " " + colName + " = " + cbList.Items[i] + " ";
                        }
                        else if (dtMain.Columns[0].DataType.Name == "DateTime")
                        {
                            DateTime dd = ObjectDo.ObjectToDateTime(cbList.Items[i]);
                            // Matches the whole second of the rendered time by comparing against
                            // ".000" and ".999" suffixes on the same text.
                            strFilter += " (" + colName + " >= '" + dd.ToString() + ".000' and " + colName + " <= '" + dd.ToString() + ".999') ";
                        }
                        else if (dtMain.Columns[0].DataType.Name == "Boolean")
                        {
                            if (cbList.Items[i] != null && cbList.Items[i].ToString() != "")
                            {
                                if (ObjectDo.ObjectToBool(cbList.Items[i]))
                                {
                                    strFilter += " " + colName + " = '" + cbList.Items[i].ToString() + "' ";
                                }
                            }
                            else
                            {
                                strFilter += " (" + colName + " is null ) ";
                            }
                        }
                        else if (dtMain.Columns[0].DataType.Name == "Decimal")
                        {
                            strFilter += " " + colName + " = " + cbList.Items[i] + " ";
                        }
                        else
                        {
                            if (cbList.Items[i].ToString() == "")
                            {
                                strFilter += " (" + colName + " = '" + cbList.Items[i].ToString() + "' or " + colName + " is null) ";
                            }
                            else
                            {
                                strFilter += " " + colName + " = '" + cbList.Items[i].ToString().Replace("'", "''") + "' ";
                            }
                        }

                    }
                }
                else
                {
                    if (cbList.GetItemChecked(i))
                    {
                        if (dtMain.Columns[0].DataType.Name == "Int32")
                        {
                            // The empty entry stands for null cells (see BindCheckListBox).
                            strFilter += cbList.Items[i].ToString() == "" ? " or (" + colName + " is null ) " : " or " + colName + " = " + cbList.Items[i] + " ";
                        }
                        else if (dtMain.Columns[0].DataType.Name == "DateTime")
                        {
                            DateTime dd = ObjectDo.ObjectToDateTime(cbList.Items[i]);
                            // Same one-second window as the first-item DateTime case, joined with
                            // " or ".
                            strFilter += " or (" + colName + " >= '" + dd.ToString() + ".000' and " + colName + " <= '" + dd.ToString() + ".999') ";
                        }
                        else if (dtMain.Columns[0].DataType.Name == "Boolean")
                        {
                            // A non-empty Boolean entry is compared as the quoted text of the
                            // value, such as 'True'. The empty entry stands for null cells.
                            if (cbList.Items[i] != null && cbList.Items[i].ToString() != "")
                            {
                                strFilter += " or " + colName + " = '" + cbList.Items[i].ToString() + "' ";
                            }
                            else
                            {
                                strFilter += " or (" + colName + " is null ) ";
                            }
                        }
                        else if (dtMain.Columns[0].DataType.Name == "Decimal")
                        {
                            strFilter += cbList.Items[i].ToString() == "" ? " or (" + colName + " is null ) " : " or " + colName + " = " + cbList.Items[i] + " ";
                        }
                        else
                        {
                            if (cbList.Items[i].ToString() == "")
                            {
                                // For text columns the empty entry matches both empty strings and
                                // nulls.
                                strFilter += " or (" + colName + " = '" + cbList.Items[i].ToString() + "' or " + colName + " is null) ";
                            }
                            else
                            {
                                // Apostrophes are doubled so the value stays inside its quotes.
                                // For example, O'Neil becomes 'O''Neil'.
                                strFilter += " or " + colName + " = '" + cbList.Items[i].ToString().Replace("'", "''") + "' ";
                            }
                        }

                    }
                }

            }
            dgv.ResetFilter(strFilter);
        }

        private void cbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "全部". Its current check state is copied to every other entry. When it is
            // checked, the grid filter is cleared outright instead of being built item by item.
            if (cbList.SelectedIndex == 0)
            {
                bool bol = cbList.GetItemChecked(0);
                for (int i = 1; i < cbList.Items.Count; i++)
                {
                    cbList.SetItemChecked(i, bol);
                }
                if (bol)
                {
                    dgv.ResetFilter("");
                }
                else
                {
                    GetFilter();
                }
            }
            else
            {
                GetFilter();
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Clearing the search text restores the full view and checks every entry. GetFilter
            // then produces " 1=2 or …" over all values, so every listed value is shown again.
            if (txtFilter.Text.Trim() == "")
            {
                dtMain.DefaultView.RowFilter = "";
                BindCheckListBox(true);
                GetFilter();
            }
            else
            {
                if (dtMain.Columns[0].DataType.Name == "Int32")
                {
                    // The trimmed text goes into the expression as it is. InputType, set in the
                    // constructor, limits what can be typed for Int32 and Decimal columns.
                    dtMain.DefaultView.RowFilter = " " + colName + " = " + txtFilter.Text.Trim() + " ";
                }
                else if (dtMain.Columns[0].DataType.Name == "DateTime")
                {
                    DateTime dd = ObjectDo.ObjectToDateTime(txtFilter.Text.Trim());
                    dtMain.DefaultView.RowFilter = " (" + colName + " >= '" + dd.ToString() + ".000' and " + colName + " <= '" + dd.ToString() + ".999') ";
                }
                else if (dtMain.Columns[0].DataType.Name == "Boolean")
                {
                    if (txtFilter.Text.Trim() != null && txtFilter.Text.Trim() != "")
                    {
                        bool bl;
                        // Text that does not parse as true or false leaves the previous RowFilter
                        // in place.
                        if (bool.TryParse(txtFilter.Text.Trim(), out bl))
                        {
                            dtMain.DefaultView.RowFilter = " " + colName + " = '" + bl.ToString() + "' ";
                        }
                    }
                    else
                    {
                        dtMain.DefaultView.RowFilter = " (" + colName + " is null ) ";
                    }

                }
                else if (dtMain.Columns[0].DataType.Name == "Decimal")
                {
                    dtMain.DefaultView.RowFilter = " " + colName + " = " + txtFilter.Text.Trim() + " ";
                }
                else
                {
                    // Other types match the typed text anywhere in the value. Wildcard and bracket
                    // characters are wrapped in brackets so they match themselves.
                    dtMain.DefaultView.RowFilter = " " + colName + " like '%" + Regex.Replace(txtFilter.Text.Trim().Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%' ";
                }
                // The list now holds only the matching rows, all unchecked. The grid filter is not
                // changed until the user checks entries.
                BindCheckListBox(false);
            }
        }

        private void FrmGridFilter_Load(object sender, EventArgs e)
        {
            // Centres the title in the bar, for example (276 − 56) / 2 = 110.
            lblTitle.Location = new Point((this.Width - lblTitle.Width) / 2, lblTitle.Location.Y);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the column name and type name and builds its own filter string.
                // Only an OK result applies it to the grid. Any exception from the dialog or from
                // ResetFilter is shown as a query-condition error instead of being thrown.
                FrmCustomCondition frm = new FrmCustomCondition(colName, dtMain.Columns[0].DataType.Name);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dgv.ResetFilter(frm.GetFilterStr());
                }
            }
            catch (Exception ex)
            {
                ClientHelper.ShowError("查询条件错误：" + ex.Message);
            }

        }
    }
}
