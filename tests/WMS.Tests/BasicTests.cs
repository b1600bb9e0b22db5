/*
 * Drives the base-data pages against the stub server. Each test logs in as admin and shows pages
 * in real forms. It sets their controls, calls their handlers by name through Ui and reads back
 * the DataTable bound to the grid. BasicListTests checks what the seed shows and that the space
 * statistics match the bin list. BasicEditTests saves a reserved range and adds and renames a
 * role, answering message boxes and the modal RoleForm as they open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WMS.Basic;
using WMS.print;
using ZalleRen;
using Xunit;

namespace WMS.Tests
{
    /// <summary>Helpers of the base data tests; the lists and the changes each get a fresh server.</summary>
    public abstract class BasicPages : IClassFixture<TestServer>, IDisposable
    {
        /// <summary>
        /// Every form Open creates is kept here so Dispose, which xUnit calls after each test,
        /// disposes them and no page stays open into the next test.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own admin
        /// login.
        /// </summary>
        protected BasicPages()
        {
            Assert.True(Ui.Login("admin", "admin123"));
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
        }

        /// <summary>Shows the page in a form; its Load handler queries the server.</summary>
        protected T Open<T>() where T : BasicListUC, new()
        {
            var page = new T();
            // Showing the form with the page already added runs the page's Load.
            var form = new Form { Size = new System.Drawing.Size(1200, 700) };
            forms.Add(form);
            form.Controls.Add(page);
            form.Show();
            return page;
        }

        protected static DataTable Rows(BasicListUC page)
        {
            // The helpers read the bound DataTable rather than the grid rows, so every column of
            // the reply can be read, such as id, whether or not the grid shows it.
            return (DataTable)Ui.Get<ZGGridView>(page, "dgvResult").DataSource;
        }

        protected static List<string> Column(BasicListUC page, string name)
        {
            // Values come back in row order as strings; a DBNull cell gives "".
            return Rows(page).Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToList();
        }

        protected static DataTable Query(WarehouseBinUC page, object spaceId, string binCode)
        {
            // The tests pass either a space id as a long (2L) or "-1" for all spaces.
            Ui.Get<ZGComboBox>(page, "cmbSpace").SelectedValue = spaceId;
            Ui.Get<ZGTextBox>(page, "txtBinCode").Text = binCode;
            Ui.Click(page, "btnQuery_Click");
            return Rows(page);
        }

        /// <summary>Runs open (which shows a T modally) and, once T is up, drive on it.</summary>
        protected static void Drive<T>(Action open, Action<T> drive) where T : Form
        {
            // An exception thrown in the Tick handler would surface inside the dialog's message
            // loop instead of in the test, so it is kept and rethrown after open returns.
            Exception error = null;
            // The WinForms timer ticks on the UI thread; while open blocks in the modal call, the
            // dialog's loop keeps dispatching the ticks.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null)
                    {
                        return;
                    }
                    // Stopped before drive runs so drive is called once, even if it opens further
                    // dialogs that pump messages.
                    timer.Stop();
                    try
                    {
                        drive(form);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        // Closing the form ends the modal call so open can return and the error is
                        // rethrown.
                        form.Close();
                    }
                };
                timer.Start();
                open();
            }
            if (error != null)
            {
                throw error;
            }
        }

    }

    public class BasicListTests : BasicPages
    {
        [Fact]
        public void ListsShowSeededRowsOfThisWarehouseOnly()
        {
            // The expected arrays check order as well as content.
            Assert.Equal(new[] { "A", "B", "C" }, Column(Open<WarehouseSpaceUC>(), "spaceCode"));
            Assert.Equal(new[] { "仓库主管", "打印员", "出库员" }, Column(Open<RoleUC>(), "name"));
            Assert.Equal(new[] { "MD1001", "MD1002", "MD1003", "MD1004" }, Column(Open<WarehouseReservedUC>(), "number"));
            var users = Open<UserUC>();
            Assert.Equal(new[] { "admin", "print01", "out01" }, Column(users, "userNo"));
            Assert.Equal("仓库主管", Column(users, "roleName")[0]);
            Assert.False(Rows(users).Columns.Contains("password"));

            var bins = Open<WarehouseBinUC>();
            // The bin page shows 20 rows while the pager holds the total of 24.
            Assert.Equal(20, Rows(bins).Rows.Count);
            Assert.Equal(24, Ui.Get<ZGPager>(bins, "zgPager1").RecordCount);
            DataRow first = Rows(bins).Rows[0];
            Assert.Equal(new object[] { "A-01-01", "A", "占用", "100101", "西湖汽车服务中心" },
                new[] { first["binCode"], first["spaceCode"], first["occupied1"], first["idCode"], first["reservedGarageName"] });
            // Page 2 holds the 4 bins past the first 20 (24 - 20).
            Ui.Call(bins, "zgPager1_OnPageIndexChanged", null, new PageEventArgs { NewPageIndex = 2 });
            Assert.Equal(new[] { "C-01-01", "C-01-02", "C-01-03", "C-01-04" }, Column(bins, "binCode"));
            // Space id 2 has 8 bins; adding "01-03" leaves only B-01-03, so the code text matches
            // part of a bin code within the chosen space.
            Assert.Equal(8, Query(bins, 2L, "").Rows.Count);
            Assert.Equal(new[] { "B-01-03" }, Query(bins, 2L, "01-03").Rows.Cast<DataRow>().Select(r => r["binCode"]));
        }

        [Fact]
        public void StatisticsAgreeWithTheBins()
        {
            var stats = Open<WarehouseSpaceStatisticsUC>();
            var bins = Open<WarehouseBinUC>();
            // For each of the three spaces, the bin page filtered to that space must give the same
            // counts: all rows, 占用 rows, 空闲 rows and rows with a reserved garage.
            Assert.Equal(3, Rows(stats).Rows.Count);
            foreach (DataRow space in Rows(stats).Rows)
            {
                DataTable dt = Query(bins, space["spaceId"], "");
                var rows = dt.Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { rows.Count, rows.Count(r => (string)r["occupied1"] == "占用"), rows.Count(r => (string)r["occupied1"] == "空闲"), rows.Count(r => r["reservedGarageName"].ToString() != "") },
                    new[] { "binCount", "occupiedCount", "freeCount", "reservedCount" }.Select(c => Convert.ToInt32(space[c])));
            }
            // 16 occupied plus 8 free make the 24 bins; the 9 reserved bins are counted among
            // them, not on top.
            Assert.Equal("仓位总数:24    已占用:16    空闲:8    预留:9", Ui.Get<Label>(stats, "lbCount").Text);
        }

    }

    public class BasicEditTests : BasicPages
    {
        [Fact]
        public void ReservedRangeSavedShowsOnBinsAndTagAndBadRangesAreRefused()
        {
            var page = Open<WarehouseReservedUC>();
            ZGGridView grid = Ui.Get<ZGGridView>(page, "dgvResult");
            // Row index 2 is 拱墅快修店; setting CurrentCell selects it for the range boxes.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            Assert.Equal("拱墅快修店", grid.CurrentRow.Cells["company"].Value);
            Func<string, string, string> save = (start, end) =>
            {
                Ui.Get<ZGTextBox>(page, "txtStartBin").Text = start;
                Ui.Get<ZGTextBox>(page, "txtEndBin").Text = end;
                // Each message box the save opens is closed and its text kept; joining with | lets
                // one Contains check the lot.
                return string.Join("|", Ui.CloseDialogs(() => Ui.Click(page, "btnSave_Click")));
            };
            Assert.Contains("仓位不存在:C-09-09", save("C-01-01", "C-09-09"));
            Assert.Contains("截止仓位不能小于起始仓位", save("C-01-03", "C-01-01"));
            // Both refused saves left the garage with no range.
            Assert.Equal("", Rows(page).Rows[2]["reservedStartBin"]);
            Assert.Contains("保存成功", save("C-01-01", "C-01-03"));
            Assert.Equal(new object[] { "C-01-01", "C-01-03" }, new[] { Rows(page).Rows[2]["reservedStartBin"], Rows(page).Rows[2]["reservedEndBin"] });

            // With "-1" (all spaces) and "C-01" the page lists C-01-01 to C-01-04. Bin codes are
            // compared ordinally and inclusively, so C-01-01 to C-01-03 fall in the range. C-01-04
            // sorts after C-01-03 and stays unreserved.
            DataTable c = Query(Open<WarehouseBinUC>(), "-1", "C-01");
            Assert.Equal(new[] { "拱墅快修店", "拱墅快修店", "拱墅快修店", "" }, c.Rows.Cast<DataRow>().Select(r => r["reservedGarageName"].ToString()));
            // GetData is called on a print page that is never shown; the tag data of tyre 100301
            // carries the range just saved.
            DataTable tag = (DataTable)Ui.Call(new PrintUC(), "GetData", "100301");
            Assert.Equal(new object[] { "C-01-01", "C-01-03" }, new[] { tag.Rows[0]["预留起始仓位号"], tag.Rows[0]["预留截止仓位号"] });
        }

        [Fact]
        public void RoleAddedAndRenamedThroughRoleFormShowsInRoleUC()
        {
            var page = Open<RoleUC>();
            Func<RoleForm, string, string> confirm = (frm, name) =>
            {
                Ui.Get<ZGTextBox>(frm, "txtName").Text = name;
                // Same collecting of message boxes as the range save, here for the role form's
                // confirm.
                return string.Join("|", Ui.CloseDialogs(() => Ui.Click(frm, "btnConfirm_Click")));
            };
            Drive<RoleForm>(() => Ui.Click(page, "btnNew_Click"), frm =>
            {
                Assert.Equal(PageState.Add, frm.NowSate);
                // A name of only a space is treated as empty.
                Assert.Contains("请输入角色名称", confirm(frm, " "));
                Assert.Contains("角色名称已存在", confirm(frm, "打印员"));
                Assert.Contains("角色添加成功", confirm(frm, "盘点员"));
            });
            Assert.Equal(new[] { "仓库主管", "打印员", "出库员", "盘点员" }, Column(page, "name"));

            // DataGridViewCellEventArgs takes column then row, so this double-clicks row 3, the
            // role just added, opening RoleForm in edit mode with its id and name.
            Drive<RoleForm>(() => Ui.Call(page, "dgvResult_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 3)), frm =>
            {
                Assert.Equal(new object[] { PageState.Edit, Rows(page).Rows[3]["id"].ToString(), "盘点员", "盘点员" },
                    new object[] { frm.NowSate, frm.CustomValue1, frm.CustomValue2, Ui.Get<ZGTextBox>(frm, "txtName").Text });
                // Renaming to another role's name is refused just as adding one is.
                Assert.Contains("角色名称已存在", confirm(frm, "出库员"));
                Assert.Contains("角色修改成功", confirm(frm, "盘点主管"));
            });
            Assert.Equal(new[] { "仓库主管", "打印员", "出库员", "盘点主管" }, Column(page, "name"));
        }
    }
}
