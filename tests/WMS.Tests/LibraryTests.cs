/*
 * Exercises shared helper and control code on its own: timestamp and date conversions, combo box
 * binding and filtering, paste filtering, grid column filters, the pager, panel reset, ini
 * storage, query-string building and JSON-to-table conversion. Each test builds its own data, most
 * often the three-row garage table. Controls are placed on a shown form through Shown before data
 * is bound, so they have a handle and a binding context. The only state shared between tests is
 * the static list on Shelf, and the deep-copy test only reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Xunit;
using ZalleRen;

namespace WMS.Tests
{
    /// <summary>The library rules the pages rest on.</summary>
    public class LibraryTests
    {
        /// <summary>
        /// Adds the control to a new form and shows it, so it gets a handle and a binding context.
        /// Without that, a data-bound combo box reports no items and no selected value. The form is
        /// left open.
        /// </summary>
        private static T Shown<T>(T control) where T : Control
        {
            var form = new Form();
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        /// <summary>
        /// Two of the three company names contain 汽修, so a search for that text matches G1 and G3
        /// but not G2.
        /// </summary>
        private static DataTable Garages()
        {
            var dt = new DataTable();
            dt.Columns.Add("number");
            dt.Columns.Add("company");
            dt.Rows.Add("G1", "西湖汽修");
            dt.Rows.Add("G2", "滨江轮胎");
            dt.Rows.Add("G3", "西溪汽修");
            return dt;
        }

        [Fact]
        public void TimestampsConvertBothWays()
        {
            // The time converts to milliseconds and back unchanged, and 1000 ms survives the
            // opposite trip. A zero timestamp becomes an empty string, not a date.
            var time = new DateTime(2026, 3, 5, 14, 30, 15);
            long ms = Public.DateTimeToTimeStamp(time);
            Assert.Equal(time, Public.TimeStampToDateTime(ms));
            Assert.Equal(1000, Public.DateTimeToTimeStamp(Public.TimeStampToDateTime(1000)));
            Assert.Equal("", Public.TimeStampToDateTimeStr(0));
        }

        [Fact]
        public void BindComboBoxAddsTheAllRowOnlyWhenAsked()
        {
            var dt = Garages();
            var plain = Shown(new ZGComboBox());
            PageHelper.BindComboBox(plain, dt, "number", "company");
            Assert.Equal(3, plain.Items.Count);
            // The combo box is bound to a table other than dt, so the all row added later never
            // lands in the caller's rows.
            Assert.NotSame(dt, plain.DataSource);

            var withAll = Shown(new ZGComboBox());
            // With an all-row text, one extra row is added, giving 3 + 1 = 4 items. That row is
            // selected with value -1, and dt still holds only three rows.
            PageHelper.BindComboBox(withAll, dt, "number", "company", "全部");
            Assert.Equal(4, withAll.Items.Count);
            Assert.Equal("-1", withAll.SelectedValue);
            Assert.Equal(3, dt.Rows.Count);

            // An empty table leaves the combo box unbound even when an all-row text is given.
            PageHelper.BindComboBox(withAll, new DataTable(), "number", "company", "全部");
            Assert.Null(withAll.DataSource);
        }

        [Fact]
        public void ComboBoxSuperFiltersAsTypedAndReturnsThePickedValue()
        {
            var cb = Shown(new ZGComboBoxSuper());
            cb.DataSource = Garages();
            cb.TextMember = "company";
            cb.ValueMember = "number";
            // Searching for 汽修 leaves G1 and G3 in the popup grid. Result index 1 is G3, so
            // picking it sets both the value G3 and its company text.
            cb.txtText.Text = "汽修";
            Ui.Call(cb, "Search");
            DataGridView grid = cb.FrmShowGrid.dgvReSault;
            Assert.Equal(2, grid.Rows.Count);
            cb.GetSelectData((DataRowView)grid.Rows[1].DataBoundItem);
            Assert.Equal("G3", cb.SelectValue);
            Assert.Equal("西溪汽修", cb.Text);

            // the arrow opens the full list, in the view's order, on the picked row
            cb.DataSource.DefaultView.Sort = "number desc";
            Ui.Click(cb, "btnShowList_Click");
            Assert.Equal("西溪汽修", grid.CurrentRow.Cells["company"].Value);
            // The popup grid is its own form, so it is closed here rather than left open after the
            // test.
            cb.FrmShowGrid.Close();
        }

        [Fact]
        public void ComboBoxesSelectByTextAndTakeMembersBeforeData()
        {
            var combo = Shown(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // InitCombox takes the text member before the value member and selects by shown text,
            // so 滨江轮胎 selects the row numbered G2.
            new FaceHelper().InitCombox(combo, Garages(), "company", "number", "滨江轮胎");
            Assert.Equal("G2", combo.SelectedValue);

            // The members are set in the initializer, before DataSource. The popup list still maps
            // its first column to company and carries the combo box's name as its tag.
            var multi = Shown(new ZGMultiSelectComboBox { Name = "cmbGarages", TextMember = "company", ValueMember = "number" });
            multi.DataSource = Garages();
            FrmShowGridForMulti list = Ui.Get<FrmShowGridForMulti>(multi, "FrmShowGrid");
            Assert.Equal("company", list.dgvReSault.Columns["Column1"].DataPropertyName);
            Assert.Equal("cmbGarages", list.Tag);
        }

        [Fact]
        public void TextBoxDropsFilteredPaste()
        {
            var box = Shown(new ZGTextBox());
            // The host form is activated and the box focused before pasting, so the paste goes to
            // this box.
            box.FindForm().Activate();
            box.Focus();
            // Pasting A'01[] leaves A01: the quote and both brackets are dropped, while letters
            // and digits stay.
            box.Paste("A'01[]");
            Assert.Equal("A01", box.Text);
        }

        [Fact]
        public void GridFilterTakesNullNumbersAndWildcardText()
        {
            var dt = new DataTable();
            dt.Columns.Add("num", typeof(int));
            dt.Rows.Add(5);
            dt.Rows.Add(DBNull.Value);
            var grid = Shown(new ZGGridView { DataSource = dt });
            // The filter dialog lists values from a copy of the table, and its result shows up on
            // the view of dt, the grid's source.
            var filter = new FrmGridFilter(grid, dt.Copy(), "数量");
            CheckedListBox list = Ui.Get<CheckedListBox>(filter, "cbList");
            // Only the blank entry, which corresponds to the DBNull row, is ticked. After the
            // filter runs, the view holds that single null row and hides the 5.
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, list.Items[i].ToString() == "");
            }
            Ui.Call(filter, "GetFilter");
            Assert.Equal(DBNull.Value, Assert.Single(dt.DefaultView.Cast<DataRowView>())["num"]);

            var codes = new DataTable();
            codes.Columns.Add("code");
            codes.Rows.Add("A*1");
            codes.Rows.Add("A-1");
            var text = new FrmGridFilter(Shown(new ZGGridView { DataSource = codes }), codes.Copy(), "编码");
            // Filtering the list by A*1 keeps both A*1 and A-1: the star acts as a wildcard and
            // matches the hyphen.
            Ui.Get<TextBox>(text, "txtFilter").Text = "A*1";
            Assert.Equal(2, Ui.Get<CheckedListBox>(text, "cbList").Items.Count);
        }

        [Fact]
        public void MessageBoxTakesATrailingCarriageReturn()
        {
            // A message ending in a lone carriage return reaches the content box unchanged, with
            // the \r kept.
            using (var box = new ZGMessageBox("出库失败\r"))
            {
                Assert.Equal("出库失败\r", Ui.Get<TextBox>(box, "txtcontent").Text);
            }
        }

        [Fact]
        public void PagerCountsPagesAndRaisesThePageChange()
        {
            var pager = Shown(new ZGPager());
            int raised = 0;
            pager.OnPageIndexChanged += (s, e) => raised = e.NewPageIndex;
            // 45 records give three pages, so the page size lies between 15 and 22. Paging down
            // from page 1 raises the event with 2 and moves PageIndex to 2.
            pager.RecordCount = 45;
            Assert.Equal("总共45条，共3页", Ui.Get<Label>(pager, "lblInfo").Text);
            Ui.Click(pager, "btnPageDown_Click");
            Assert.Equal(2, raised);
            Assert.Equal(2, pager.PageIndex);
        }

        /// <summary>
        /// Holds one static list and one instance list, so the deep-copy test can tell whether each
        /// is copied.
        /// </summary>
        public class Shelf
        {
            public static List<string> All = new List<string>();
            public List<string> Bins = new List<string>();
        }

        [Fact]
        public void HelpersReadSevensBlankDatesTotalsCasingsAndCopies()
        {
            // 27 reads as 二十七 and a MinValue date formats as empty. GetTotal in both StringDo
            // classes, with an empty second argument, yields the first value as a decimal.
            Assert.Equal("二十七", Public.NumberToChinese(27));
            Assert.Equal("", Public.DateToStr(DateTime.MinValue));
            Assert.Equal(2m, global::StringDo.GetTotal("2", "", "x"));
            Assert.Equal(5m, ZalleRen.StringDo.GetTotal("5", "", "x"));

            // Matching ignores case in both classes: pattern AB replaces Ab and ab, and pattern
            // abc replaces Abc and abc.
            Assert.Equal("X X", global::StringDo.ReplaceString("Ab ab", "AB", "X"));
            Assert.Equal("X X", ZalleRen.StringDo.ReplaceString("Abc abc", "abc", "X"));
            // An empty pattern, alone or in a list, leaves Abc unchanged. In the list, z does not
            // occur either, so nothing is replaced.
            Assert.Equal("Abc", global::StringDo.ReplaceString("Abc", new[] { "", "z" }, "X"));
            Assert.Equal("Abc", ZalleRen.StringDo.ReplaceString("Abc", "", "X"));

            var shelf = new Shelf();
            shelf.Bins.Add("A-01");
            List<string> all = Shelf.All;
            // DeepCopy gives a new Bins list with the same entry, and Shelf.All is still the same
            // list object afterwards.
            Shelf copy = Public.DeepCopy(shelf);
            Assert.Equal(new[] { "A-01" }, copy.Bins);
            Assert.NotSame(shelf.Bins, copy.Bins);
            Assert.Same(all, Shelf.All);
        }

        [Fact]
        public void PanelResetClearsEnabledFieldsOnly()
        {
            var panel = Shown(new ZGPanel());
            var text = new ZGTextBox { Text = "A-01" };
            var check = new CheckBox { Checked = true };
            var locked = new TextBox { Text = "keep", Enabled = false };
            panel.Controls.AddRange(new Control[] { text, check, locked });
            // Reset clears the enabled text box and check box but leaves the disabled box holding
            // keep.
            panel.Reset();
            Assert.Equal("", text.Text);
            Assert.False(check.Checked);
            Assert.Equal("keep", locked.Text);
        }

        [Fact]
        public void IniHelperKeepsAPrinterNameAcrossInstances()
        {
            // A new file name per run in the temp folder, so earlier values cannot be read back.
            // The file is deleted at the end.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            new IniHelper(path).Writue("打印设置", "默认打印机", "标签机1");
            // Writing a second section through another instance leaves the first section's value
            // intact. A key never written reads back as an empty string.
            new IniHelper(path).Writue("表格设置", "grid", "a,b");
            Assert.Equal("标签机1", new IniHelper(path).ReadValue("打印设置", "默认打印机"));
            Assert.Equal("", new IniHelper(path).ReadValue("打印设置", "拣货单打印机"));
            File.Delete(path);
        }

        [Fact]
        public void ParsAndJsonTurnAPageQueryIntoAStringAndAListReplyIntoATable()
        {
            var pars = new Pars();
            // Adding the same key twice keeps only the last value, 2. Values are URI-escaped, so
            // the space and ampersand in the car number do not split the query.
            pars.Add("carNumber", "浙A 12&3");
            pars.Add("currentPage", 1);
            pars.Add("currentPage", 2);
            Assert.Equal("carNumber=" + Uri.EscapeDataString("浙A 12&3") + "&currentPage=2", pars.ArrayToStringUnEncryption());

            // The list array in Info becomes a two-row table. A null num in the first row does not
            // stop the second row's 4 from reading as an int.
            var result = new HttpResult { Info = "{\"list\":[{\"orderNo\":\"D1\",\"num\":null},{\"orderNo\":\"D2\",\"num\":4}],\"total\":2}" };
            DataTable dt = JsonHelper.ToObject<DataTable>(result.InfoToArray()["list"]);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("D2", dt.Rows[1]["orderNo"].ToString());
            Assert.Equal(4, ObjectDo.ObjectToInt(dt.Rows[1]["num"]));
        }
    }
}
