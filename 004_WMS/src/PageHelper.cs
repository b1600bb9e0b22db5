/*
 * Binds DataTables to ComboBox and ZGComboBoxSuper controls, reorders DataTable columns, and
 * builds small id/name lookup tables. The placeholder overloads copy the source table and insert a
 * row whose ID is "-1" at the top, so the selected value is "-1" while that row is chosen.
 * InitDataTable builds tables with "id" and "name" columns that suit these binders.
 */
namespace WMS
{
    using Sunny.UI;
    using ZalleRen;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class PageHelper
    {
        public static void BindComboBox(ComboBox cmb, DataTable dt, string ID, string Name)
        {
            if (Public.HasMoreRow(dt))
            {
                // Binding a copy keeps later changes to the caller's table out of the control.
                DataTable newTable = dt.Copy();
                cmb.ValueMember = ID;
                cmb.DisplayMember = Name;
                cmb.DataSource = newTable;
            }
            else
            {
                // With no rows the control is unbound, which drops any earlier list.
                cmb.DataSource = null;
            }
        }

        public static void BindComboBox(ComboBox cmb, DataTable dt, string ID, string Name, string NullRowText)
        {
            if (Public.HasMoreRow(dt))
            {
                DataTable newTable = dt.Copy();
                // NullRowText must not be null, since Trim is called on it; blank text skips the
                // placeholder. When one is added, the ID column must accept "-1".
                if (!string.IsNullOrEmpty(NullRowText.Trim()))
                {
                    DataRow row = newTable.NewRow();
                    row[ID] = "-1";
                    row[Name] = NullRowText;
                    newTable.Rows.InsertAt(row, 0);
                }
                cmb.ValueMember = ID;
                cmb.DisplayMember = Name;
                cmb.DataSource = newTable;
            }
            else
            {
                cmb.DataSource = null;
            }
        }

        public static void BindComboBox(ZGComboBoxSuper cmb, DataTable dt, string ID, string Name, string FilterFields, string NullRowText)
        {
            if (Public.HasMoreRow(dt))
            {
                DataTable newTable = dt.Copy();
                if (!string.IsNullOrEmpty(NullRowText.Trim()))
                {
                    DataRow row = newTable.NewRow();
                    row[ID] = "-1";
                    row[Name] = NullRowText;
                    newTable.Rows.InsertAt(row, 0);
                }
                cmb.DataSource = newTable;
                cmb.TextMember = Name;
                cmb.ValueMember = ID;
                // A blank FilterFields filters on the display column. A value containing "全部" or
                // "请选择" leaves the control's current FilterFields unchanged. Any other value is
                // used as given.
                if (string.IsNullOrEmpty(FilterFields.Trim()))
                {
                    cmb.FilterFields = Name;
                }
                else if (!FilterFields.Contains("全部") && !FilterFields.Contains("请选择"))
                {
                    cmb.FilterFields = FilterFields;
                }
                if (!string.IsNullOrEmpty(NullRowText.Trim()))
                {
                    // Starts the control on the placeholder row.
                    cmb.SelectValue = "-1";
                }
            }
            else
            {
                cmb.Clear();
                cmb.Text = "";
            }
        }

        public static void BindComboBox(ZGComboBoxSuper cmb, DataTable dt, string ID, string Name)
        {
            if (Public.HasMoreRow(dt))
            {
                // This overload and the next bind the caller's table itself, not a copy, and leave
                // the control unchanged when the table has no rows.
                cmb.DataSource = dt;
                cmb.FilterFields = Name;
                cmb.TextMember = Name;
                cmb.ValueMember = ID;
            }
        }

        public static void BindComboBox(ZGComboBoxSuper cmb, DataTable dt, string ID, string Name, string FilterFields)
        {
            if (Public.HasMoreRow(dt))
            {
                cmb.DataSource = dt;
                cmb.TextMember = Name;
                cmb.ValueMember = ID;
                if (string.IsNullOrEmpty(FilterFields.Trim()))
                {
                    cmb.FilterFields = Name;
                }
                else if (!FilterFields.Contains("全部") && !FilterFields.Contains("请选择"))
                {
                    cmb.FilterFields = FilterFields;
                }
            }
        }

        public static void InitControl(Control control, int menuid)
        {
        }

        /// <summary>
        /// Columns are moved in list order, so each named column ends at its index in the list.
        /// Names that are not present are skipped, but they still use up an index; an index past
        /// the last column puts the column last.
        /// </summary>
        public static void DataTableSetOrdinal(DataTable dt, string fieldNames)
        {
            try
            {
                // Names are not trimmed, so "a, b" looks for a column named " b". Any exception,
                // such as from a null fieldNames, is ignored, and moves already made stay.
                string[] names = fieldNames.Split(',');
                for (int i = 0; i < names.Length; i++)
                {
                    if (dt.Columns.Contains(names[i]))
                    {
                        dt.Columns[names[i]].SetOrdinal(Math.Min(i, dt.Columns.Count - 1));
                    }
                }
            }
            catch
            {
            }
        }

        public static void DataTableSetOrdinal(DataTable dt, ZGGridView dgv)
        {
            try
            {
                int ordinal = 0;
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // Only visible grid columns whose header text names a table column take a
                    // position, so hidden or unmatched grid columns use up no index. For example,
                    // visible A, hidden B and visible C put A at 0 and C at 1, with the table's
                    // other columns after them.
                    if (dgv.Columns[i].Visible && dt.Columns.Contains(dgv.Columns[i].HeaderText))
                    {
                        dt.Columns[dgv.Columns[i].HeaderText].SetOrdinal(ordinal);
                        ordinal++;
                    }
                }
            }
            catch
            {
            }
        }

        public static DataTable InitDataTable(params string[] keyvalues)
        {
            DataTable table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("name", typeof(string));
            foreach (string keyvalue in keyvalues)
            {
                // Each argument is "id,name". The text before the first comma becomes the id
                // through ObjectDo.ObjectToInt, and the text after it, up to any second comma,
                // becomes the name: "3,Done" gives the row (3, "Done"). An argument without a
                // comma throws.
                table.Rows.Add(ObjectDo.ObjectToInt(keyvalue.Split(',')[0]), keyvalue.Split(',')[1]);
            }
            return table;
        }
    }
}
