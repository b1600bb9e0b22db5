/*
 * Exercises the inventory query page, its season change and log, and the record pages through
 * their real controls. Every test of the class shares one TestServer fixture. Each test logs in,
 * shows a page in a host form, fills filters and clicks handlers by name through Ui. It then
 * checks the rows, the count labels, the exported file or the modal forms that open. Tick sets the
 * check-box column; Answer handles forms that open modally during a click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WMS.inventory;
using WMS.Storage;
using Xunit;
using ZalleRen;

namespace WMS.Tests
{
    /// <summary>
    /// 库存查询, its season change and log, and the record pages against the seed: warehouse 1 has 20
    /// tyres in stock (16 shelved), 8 of them taken in more than 180 days ago.
    /// </summary>
    public class InventoryTests : IClassFixture<TestServer>
    {
        /// <summary>Logs in as admin and shows the page in a form, which runs its Load.</summary>
        private static T Open<T>(Form host) where T : Control, new()
        {
            // Login runs before the page is built so its Load queries with the admin session.
            Assert.True(Ui.Login("admin", "admin123"));
            T page = new T();
            // Showing the host after adding the page runs the page's Load.
            host.Controls.Add(page);
            host.Show();
            return page;
        }

        private static string Counts(InventoryQueryUC page)
        {
            // E.g. "库存总数:20 已上架:16 未上架:4".
            return string.Join(" ", new[] { "lb1", "lb2", "lb3" }.Select(n => Ui.Get<Label>(page, n).Text));
        }

        private static void Tick(InventoryQueryUC page, params string[] idCodes)
        {
            foreach (DataGridViewRow row in Ui.Get<ZGGridView>(page, "dgvResult").Rows)
            {
                // Every row is set, so rows not listed are unticked; a later Tick replaces the
                // earlier choice rather than adding to it.
                row.Cells["Column17"].Value = idCodes.Contains(row.Cells["idCode"].Value.ToString());
            }
        }

        /// <summary>
        /// Runs the action; every modal form that opens meanwhile is handed once to onForm, posted to
        /// the form's own loop so that the timer can go on ticking while onForm opens further boxes.
        /// </summary>
        private static void Answer(Action action, Action<Form> onForm)
        {
            // Forms already open before the action are marked seen, so only the forms it opens are
            // answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // seen.Add is true only the first time, so each modal form is handed over
                    // once; the list is copied because onForm may open or close forms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && seen.Add(x)).ToList())
                    {
                        // BeginInvoke returns at once. Running onForm inside the tick would hold
                        // the tick until any box it opened was closed, so later forms would never
                        // be found.
                        f.BeginInvoke(new Action(() => onForm(f)));
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
        }

        [Fact]
        public void QueryWithFilterShowsMatchingRowsCountsAndExports()
        {
            using (var host = new Form())
            {
                var page = Open<InventoryQueryUC>(host);
                var guest = Ui.Get<ZGComboBoxSuper>(page, "txtGuestName");
                // Typing part of a name makes the combo search garages; the loop waits up to one
                // second (20 × 50 ms), pumping messages, for its suggestion grid.
                guest.txtText.Text = "西湖汽";
                for (int i = 0; i < 20 && !guest.IsFrmShowGridVisable; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                Assert.Equal(new[] { "西湖汽车服务中心" }, guest.FrmShowGrid.dtMain.Rows.Cast<DataRow>().Select(r => r["company"].ToString()));
                guest.SelectValue = "MD1001";
                // Season code 2 shows as 雪地胎; garage MD1001 with that season gives tyres 100501
                // and 100502, neither shelved.
                Ui.Get<ComboBox>(page, "cmbSeason").SelectedValue = 2;
                Ui.Click(page, "btnQuery_Click");
                // Sorted so that grid order doesn't matter.
                Assert.Equal(new[] { "100501", "100502" }, Ui.Rows(page).Select(r => r["idCode"].ToString()).OrderBy(c => c));
                Assert.All(Ui.Rows(page), r => Assert.Equal("雪地胎", r["season1"]));
                Assert.Equal("库存总数:2 已上架:0 未上架:2", Counts(page));

                // 全部 everywhere sends no filter: the whole stock comes back, and the export has every row.
                Ui.Click(page, "btnReset_Click");
                Ui.Click(page, "btnQuery_Click");
                Assert.Equal("库存总数:20 已上架:16 未上架:4", Counts(page));
                // Deleted first so a file left from an earlier run can't pass the checks below.
                string file = Path.Combine(Path.GetTempPath(), "inventory-export.csv");
                File.Delete(file);
                Answer(() => Ui.Click(page, "btnExcel_Click"), f =>
                {
                    // A ZGMessageBox is acknowledged with its first button. The other modal form
                    // answered here is the save dialog, whose file-name box reads 库存查询 until the
                    // temp path replaces it.
                    if (f is ZGMessageBox)
                    {
                        Ui.Click(f, "button1_Click");
                        return;
                    }
                    f.Controls.OfType<ComboBox>().First(c => c.Text == "库存查询").Text = file;
                    ((Button)f.AcceptButton).PerformClick();
                });
                string[] lines = File.ReadAllLines(file);
                // Header plus 20 rows: the whole stock, not one page.
                Assert.Equal(21, lines.Length);
                Assert.StartsWith("库区,库位,品牌,商品类型,适用季节,型号,生产日期,识别码,车牌号,增值服务,是否上架", lines[0]);
                Assert.DoesNotContain("orderNo", lines[0]);
            }
        }

        [Fact]
        public void DueFlagMarksStockOlderThan180Days()
        {
            using (var host = new Form())
            {
                var page = Open<InventoryQueryUC>(host);
                var due = Ui.Get<ComboBox>(page, "cmbIsDue");
                // 1 gives the 8 tyres older than 180 days and 0 the other 12, so the two choices
                // split the 20 in stock.
                due.SelectedValue = 1;
                Ui.Click(page, "btnQuery_Click");
                Assert.Equal(8, Ui.Rows(page).Length);
                Assert.All(Ui.Rows(page), r => Assert.True(r["isDue1"].ToString() == "是" && Convert.ToInt32(r["goodsAge"]) > 180));
                due.SelectedValue = 0;
                Ui.Click(page, "btnQuery_Click");
                Assert.Equal(12, Ui.Rows(page).Length);
                Assert.All(Ui.Rows(page), r => Assert.True(r["isDue1"].ToString() == "否" && Convert.ToInt32(r["goodsAge"]) <= 180));
            }
        }

        [Fact]
        public void CodeOrBinSearchDropsTheDateRange()
        {
            using (var host = new Form())
            {
                var page = Open<InventoryQueryUC>(host);
                // Checking both pickers applies their date range, which matches no stock tyre
                // here; the code and bin searches below still find their tyre, so they leave the
                // range out.
                Ui.Get<DateTimePicker>(page, "dateStart").Checked = true;
                Ui.Get<DateTimePicker>(page, "dateEnd").Checked = true;
                Ui.Click(page, "btnQuery_Click");
                Assert.Empty(Ui.Rows(page));
                // The code typed with a "NO." prefix still finds 100101.
                Ui.Get<TextBox>(page, "txtGoodsCode").Text = "NO.100101";
                Ui.Click(page, "btnQuery_Click");
                Assert.Equal(new[] { "100101" }, Ui.Rows(page).Select(r => r["idCode"].ToString()));
                Ui.Get<TextBox>(page, "txtGoodsCode").Text = "";
                Ui.Get<TextBox>(page, "txtBinCode").Text = "A-01-01";
                Ui.Click(page, "btnQuery_Click");
                Assert.Equal(new[] { "100101" }, Ui.Rows(page).Select(r => r["idCode"].ToString()));
            }
        }

        [Fact]
        public void PagerGoesPastTheFirstPage()
        {
            using (var host = new Form())
            {
                var page = Open<InventoryQueryUC>(host);
                var pager = Ui.Get<ZGPager>(page, "zgPager1");
                // Page size 15 over 20 tyres: page 1 holds 15 and page 2 the other 5, with none
                // repeated. The count labels stay totals of the whole query, not of the page.
                pager.txtPageSize.SelectedValue = 15;
                Ui.Click(page, "btnQuery_Click");
                string[] first = Ui.Rows(page).Select(r => r["idCode"].ToString()).ToArray();
                Assert.Equal(15, first.Length);
                Ui.Click(pager, "btnPageDown_Click");
                Assert.Equal(2, pager.PageIndex);
                Assert.Equal(5, Ui.Rows(page).Length);
                Assert.Empty(Ui.Rows(page).Select(r => r["idCode"].ToString()).Intersect(first));
                Assert.Equal("库存总数:20 已上架:16 未上架:4", Counts(page));
            }
        }

        [Fact]
        public void SeasonChangeShowsInGridAndLog()
        {
            using (var host = new Form())
            {
                var page = Open<InventoryQueryUC>(host);
                // Car 浙A23456 shows four stock tyres; only 100201 is ticked.
                Ui.Get<TextBox>(page, "txtCarNum").Text = "浙A23456";
                Ui.Click(page, "btnQuery_Click");
                Tick(page, "100201");
                string offered = null;
                Answer(() => Ui.Click(page, "btnChange_Click"), f =>
                {
                    if (f is ChangeTyreSeasonForm)
                    {
                        var season = Ui.Get<ComboBox>(f, "cmbSeason");
                        // The form opens showing the current season of the ticked tyre (雪地胎); code
                        // 1 is then chosen.
                        offered = season.Text;
                        season.SelectedValue = 1;
                        Ui.Click(f, "btnConfirm_Click");
                    }
                    else if (f is ZGMessageBox)
                    {
                        Ui.Click(f, "button1_Click");
                    }
                });
                Assert.Equal("雪地胎", offered);
                Assert.Equal(4, Ui.Rows(page).Length);
                // All four rows show 四季胎, so the change reaches every tyre listed for this car,
                // not only the ticked one.
                Assert.All(Ui.Rows(page), r => Assert.Equal("四季胎", r["season1"]));

                // Ticking 100202 alone, which unticks 100201, reads the log through a tyre that
                // wasn't ticked at the change.
                Tick(page, "100202");
                DataRow[] log = null;
                Answer(() => Ui.Click(page, "btnChangeRecord_Click"), f =>
                {
                    log = Ui.Rows(f);
                    f.Close();
                });
                // The change just made is listed first, then an older reverse change, both by 管理员.
                Assert.Equal(new[] { "雪地胎>四季胎 管理员", "四季胎>雪地胎 管理员" }, log.Select(r => r["beforeSeason1"] + ">" + r["afterSeason1"] + " " + r["operatePerson"]));
            }
        }

        [Fact]
        public void SeasonChangeAndLogRefuseWrongTicks()
        {
            using (var host = new Form())
            {
                var page = Open<InventoryQueryUC>(host);
                Ui.Click(page, "btnQuery_Click");
                // With nothing ticked, the change is refused with a single message.
                List<string> shown = Ui.CloseDialogs(() => Ui.Click(page, "btnChange_Click"));
                Assert.Single(shown);
                Assert.Contains("请选择要操作的数据", shown[0]);
                // Two ticked tyres: the log takes only one.
                Tick(page, "100101", "100201");
                shown = Ui.CloseDialogs(() => Ui.Click(page, "btnChangeRecord_Click"));
                Assert.Single(shown);
                Assert.Contains("操作记录不支持批量查询", shown[0]);
            }
            // The form is never shown: Load is run directly, and confirming with no season chosen
            // is refused.
            using (var form = new ChangeTyreSeasonForm { CustomValue1 = "DD0001", CustomValue2 = "" })
            {
                Ui.Click(form, "ChangeTyreSeasonForm_Load");
                Assert.Contains("请选择轮胎适用季节", string.Join(" ", Ui.CloseDialogs(() => Ui.Click(form, "btnConfirm_Click"))));
            }
        }

        [Fact]
        public void RecordPagesListTheirRecords()
        {
            using (var host = new Form())
            {
                var examine = Open<ExamineQueryUC>(host);
                // Examine records for car 浙A12345: four, all of garage 西湖汽车服务中心.
                Ui.Get<TextBox>(examine, "txtSecond").Text = "浙A12345";
                Ui.Click(examine, "btnQuery_Click");
                Assert.Equal(4, Ui.Rows(examine).Length);
                Assert.All(Ui.Rows(examine), r => Assert.Equal("西湖汽车服务中心", r["garageName"]));
                // The record pages are added to the host already shown and queried by clicking
                // their query handler.
                var up = new UpQueryUC();
                host.Controls.Add(up);
                Ui.Click(up, "btnQuery_Click");
                // 28 records in all; with the start date checked none match, yet an id code search
                // still finds 100101's single record at A-01-01.
                Assert.Equal(28, Ui.Get<ZGPager>(up, "zgPager1").RecordCount);
                Ui.Get<DateTimePicker>(up, "dateStart").Checked = true;
                Ui.Click(up, "btnQuery_Click");
                Assert.Empty(Ui.Rows(up));
                Ui.Get<TextBox>(up, "txtIdCode").Text = "100101";
                Ui.Click(up, "btnQuery_Click");
                Assert.Equal("A-01-01", Ui.Rows(up).Single()["bin"]);
                var down = new DownQueryUC();
                host.Controls.Add(down);
                Ui.Click(down, "btnQuery_Click");
                Assert.Equal(4, Ui.Rows(down).Length);
                var move = new MoveQueryUC();
                host.Controls.Add(move);
                // Move records to C-01-01: tyre 100601, moved from B-01-05.
                Ui.Get<TextBox>(move, "txtSecond").Text = "C-01-01";
                Ui.Click(move, "btnQuery_Click");
                Assert.Equal("100601 B-01-05", string.Join(" ", Ui.Rows(move).Select(r => r["idCode"] + " " + r["fromBin"])));
            }
        }
    }
}
