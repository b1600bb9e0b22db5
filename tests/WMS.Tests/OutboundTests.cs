/*
 * Tests the outbound and exception pages end to end. This covers pickup-order queries and outbill
 * generation, send-out queries, printing and new outbills, direct-outbound detail and printing,
 * and exception listing. Print tests check the text files named after the printers under PrintOut
 * in the base directory. Each page is hosted on a shown form, and any click that can open a dialog
 * runs through Drive, which collects message texts and passes other dialogs to a callback. The
 * grid helpers read dgvResult cells by column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utils;
using WMS.ExceptionManage;
using WMS.Out;
using Xunit;
using ZalleRen;

namespace WMS.Tests
{
    /// <summary>
    /// 出库管理 and 异常管理 pages against the server stand-in. The tests share one server, so each
    /// reads only rows that no other test here changes.
    /// </summary>
    public class OutboundTests : IClassFixture<TestServer>
    {
        /// <summary>
        /// xUnit builds a new instance per test, so login and the three printer entries are redone
        /// before every test. The print tests expect the files named after exactly these printers.
        /// </summary>
        public OutboundTests()
        {
            Assert.True(Ui.Login("admin", "admin123"));
            var ini = new IniHelper(Path.Combine(Public.AppPath(), Public.AppName() + ".ini"));
            ini.Writue("打印设置", "拣货单打印机", "拣货单测试机");
            ini.Writue("打印设置", "出库配送单打印机", "配送单测试机");
            ini.Writue("打印设置", "临时出库单打印机", "临时单测试机");
        }

        [Fact]
        public void PickupOrderQueryAppliesFiltersAndRefusesLongSpan()
        {
            var page = new PickupOrderUC();
            using (Host(page))
            {
                // Type 3 narrows the list to pickup order QH000003 alone, and its quantity of 4
                // fills the totals label.
                Ui.Get<ComboBox>(page, "cmbType").SelectedValue = 3;
                Ui.Click(page, "btnQuery_Click");
                Assert.Equal(new[] { "QH000003" }, Column(page, "fetchNo"));
                Assert.Equal("取货单:1", Ui.Get<Label>(page, "lb1").Text);
                Assert.Equal("取货数量:4", Ui.Get<Label>(page, "lb2").Text);

                // A start 32 days back exceeds the 31-day limit, so the query is refused with a
                // message. The grid keeps the previous result even though the type was widened to
                // all.
                Ui.Get<DateTimePicker>(page, "dateStart").Value = DateTime.Today.AddDays(-32);
                Ui.Get<ComboBox>(page, "cmbType").SelectedValue = -1;
                Assert.Contains("查询日期间隔不超过31天", Drive(() => Ui.Click(page, "btnQuery_Click")).Single());
                Assert.Equal(new[] { "QH000003" }, Column(page, "fetchNo"));
            }
        }

        [Fact]
        public void GeneratedOutbillShowsOnSendOutAndTakesTyresFromStock()
        {
            var pickup = new PickupOrderUC();
            using (Host(pickup))
            {
                Ui.Click(pickup, "btnQuery_Click");
                // QH000005 already has an outbill, so generating with only it ticked is refused.
                Tick(pickup, "fetchNo", "QH000005");
                Assert.Contains("只能生成未生成出库单的取货单", Drive(() => Ui.Click(pickup, "btnNew_Click")).Single());

                Tick(pickup, "fetchNo", "QH000002");
                // QH000002 is ticked and QH000005 unticked, so only the eligible order is
                // generated. Its refreshed row then carries the new outbill number.
                Row(pickup, "fetchNo", "QH000005").Cells["Column1"].Value = false;
                Assert.Contains("生成成功", Drive(() => Ui.Click(pickup, "btnNew_Click")).Last());
                DataGridViewRow order = Row(pickup, "fetchNo", "QH000002");
                Assert.Equal("已生成", order.Cells["orderStatus1"].Value);
                string outNo = order.Cells["outNo"].Value.ToString();

                var sendOut = new SendOutUC();
                using (Host(sendOut))
                {
                    Ui.Get<TextBox>(sendOut, "txtOrderNo").Text = outNo;
                    Ui.Click(sendOut, "btnQuery_Click");
                    DataGridViewRow bill = Row(sendOut, "outNo", outNo);
                    Assert.Equal("上城轮胎养护店", bill.Cells["receiveGarageName"].Value);
                    Assert.Equal("4", bill.Cells["outQuantity"].Value.ToString());
                    Assert.Equal("待打印", bill.Cells["status1"].Value);
                    Assert.Equal("出库单量:1", Ui.Get<Label>(sendOut, "lb1").Text);
                    Assert.Equal("出库数量:4", Ui.Get<Label>(sendOut, "lb2").Text);
                }
            }
            // After generation, the stock query for code 100201 returns total 0, so the outbill
            // took that tyre out of shelf stock.
            HttpResult stock = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/inventory/shelf", "warehouseId=1&isOut=1&idCode=100201");
            Assert.Equal(0L, stock.InfoToArray()["total"]);
        }

        [Fact]
        public void PrintingOutbillWritesBothSlipsAndMarksItPrinted()
        {
            // Both printer files are deleted first, so their presence later proves this test
            // printed them.
            string pick = PrintFile("拣货单测试机"), delivery = PrintFile("配送单测试机");
            var page = new SendOutUC();
            using (Host(page))
            {
                Ui.Get<TextBox>(page, "txtOrderNo").Text = "CK000002";
                Ui.Click(page, "btnQuery_Click");
                Tick(page, "outNo", "CK000002");
                DialogResult unticked = DialogResult.OK;
                // With no slip type ticked, the print dialog shows a message and keeps
                // DialogResult None. No file is written and the status stays 待打印.
                Assert.Contains("请选择要打印单据类型！", Drive(() => Ui.Click(page, "btnPrint_Click"), f =>
                {
                    Ui.Click(f, "btnPrint_Click");
                    unticked = f.DialogResult;
                    f.Close();
                }).Single());
                Assert.Equal(DialogResult.None, unticked);
                Assert.False(File.Exists(pick) || File.Exists(delivery));
                // The grid is requeried and the row ticked again before the real print.
                Ui.Click(page, "btnQuery_Click");
                Assert.Equal("待打印", Row(page, "outNo", "CK000002").Cells["status1"].Value);
                Tick(page, "outNo", "CK000002");

                // Ticking both slip types writes one file per printer: the pick list with the bill
                // number and bin/code lines, and the delivery slip with the receiving garage.
                Drive(() => Ui.Click(page, "btnPrint_Click"), f =>
                {
                    Ui.Get<CheckBox>(f, "cb拣货单").Checked = true;
                    Ui.Get<CheckBox>(f, "cb出库配送单").Checked = true;
                    Ui.Click(f, "btnPrint_Click");
                });
                Assert.Contains("拣货单", File.ReadAllText(pick));
                Assert.Contains("出库单号：CK000002", File.ReadAllText(pick));
                Assert.Contains("A-02-01 | 101101", File.ReadAllText(pick));
                Assert.Contains("出库配送单", File.ReadAllText(delivery));
                Assert.Contains("收货门店：上城轮胎养护店", File.ReadAllText(delivery));

                Ui.Click(page, "btnQuery_Click");
                DataGridViewRow bill = Row(page, "outNo", "CK000002");
                // Printing moves the bill from 待打印 to 待拣货, records the printing user's name, and
                // fills Column5.
                Assert.Equal("待拣货", bill.Cells["status1"].Value);
                Assert.Equal("管理员", bill.Cells["Column12"].Value);
                Assert.NotEqual("", bill.Cells["Column5"].Value.ToString());
            }
        }

        [Fact]
        public void SendOutNewFormCreatesOutbillAndRefusesCodeNotInStock()
        {
            var page = new SendOutUC();
            using (Host(page))
            {
                DialogResult refused = DialogResult.OK;
                // Both confirms happen in one dialog. The first list holds 100801, which is not in
                // stock, so the dialog stays open with DialogResult None and a message. The second
                // list holds two stocked codes and creates the bill. Its trailing line break adds
                // no third code, as the quantity of 2 shows.
                List<string> texts = Drive(() => Ui.Click(page, "btnNew_Click"), f =>
                {
                    Ui.Get<ComboBox>(f, "cmbGarage").SelectedValue = "MD1001";
                    Ui.Get<DateTimePicker>(f, "datePlanSend").Value = DateTime.Today.AddHours(15);
                    Ui.Get<TextBox>(f, "txtCodes").Text = "100101\r\n100801";
                    Ui.Click(f, "btnConfirm_Click");
                    refused = f.DialogResult;
                    Ui.Get<TextBox>(f, "txtCodes").Text = "100101\r\n100102\r\n";
                    Ui.Click(f, "btnConfirm_Click");
                });
                Assert.Equal(DialogResult.None, refused);
                Assert.Contains("识别码100801不在库存中", texts[0]);
                // The outbill number is cut from the success message as the 8 characters starting
                // at CK, in the same form as CK000002.
                string outNo = texts[1].Substring(texts[1].IndexOf("CK"), 8);
                DataGridViewRow bill = Row(page, "outNo", outNo);
                Assert.Equal("西湖汽车服务中心", bill.Cells["receiveGarageName"].Value);
                Assert.Equal("2", bill.Cells["outQuantity"].Value.ToString());
            }
        }

        [Fact]
        public void DirectOutboundDetailOpensAndPrints()
        {
            string printer = PrintFile("临时单测试机");
            var page = new TempOutQueryUC();
            using (Host(page))
            {
                Ui.Get<DateTimePicker>(page, "dateStart").Value = DateTime.Today.AddDays(-7);
                Ui.Click(page, "btnQuery_Click");
                Assert.Equal(new[] { "LS000002", "LS000001" }, Column(page, "outOrderNo"));
                int index = Row(page, "outOrderNo", "LS000002").Index;
                string detail = null;
                // Double-clicking the LS000002 row opens the detail form. Its print button opens a
                // print dialog, which the else branch confirms, so the handler sees both forms in
                // turn.
                Drive(() => Ui.Call(page, "dgvResult_CellDoubleClick", null, new DataGridViewCellEventArgs(1, index)), f =>
                {
                    if (f is TempOutDetailForm)
                    {
                        detail = f.Text + " " + Ui.Get<Label>(f, "lbOutTime").Text + " " + string.Join(",", Column(f, "idCode"));
                        Ui.Click(f, "btnPrint_Click");
                        f.Close();
                    }
                    else
                    {
                        Ui.Click(f, "btnPrint_Click");
                    }
                });
                // The detail title is the order number followed by its label, the out time matches
                // the grid cell, and the codes appear in grid order.
                Assert.Equal("LS000002临时出库单明细 出库时间:" + Row(page, "outOrderNo", "LS000002").Cells["outTime1"].Value + " 100901,100902", detail);
                string text = File.ReadAllText(printer);
                Assert.Contains("出库单号：LS000002", text);
                Assert.Contains("配送司机：钱司机", text);
                Assert.Contains("| 100902 |", text);
            }
            File.Delete(printer);
            // A print form for the unknown number LS999999 refuses with a message, keeps
            // DialogResult None and writes no file. The file was deleted just before, so its
            // absence counts.
            using (var unknown = new TempPrintForm { CustomValue1 = "LS999999" })
            {
                // The form is never shown, so its load handler is run by name before printing.
                Ui.Click(unknown, "TempPrintForm_Load");
                Assert.Contains("临时出库单不存在", Drive(() => Ui.Click(unknown, "btnPrint_Click")).Single());
                Assert.Equal(DialogResult.None, unknown.DialogResult);
                Assert.False(File.Exists(printer));
            }
        }

        [Fact]
        public void ExceptionsListByStatusAndMatchOutbillDetail()
        {
            var page = new ExceptionUC();
            using (Host(page))
            {
                Ui.Get<DateTimePicker>(page, "dateStart").Value = DateTime.Today.AddDays(-7);
                Ui.Click(page, "btnQuery_Click");
                // Within the last seven days three rows are listed, two of type 异常 and one 作废.
                // Status 0 keeps only 101202, the one 待处理 row.
                Assert.Equal(new[] { "101202", "100704", "100703" }, Column(page, "idCode"));
                Assert.Equal(new[] { "异常", "作废", "异常" }, Column(page, "type1"));
                Ui.Get<ComboBox>(page, "cmbStatus").SelectedValue = 0;
                Ui.Click(page, "btnQuery_Click");
                Assert.Equal(new[] { "101202" }, Column(page, "idCode"));
                Assert.Equal("待处理", Row(page, "idCode", "101202").Cells["status1"].Value);
            }
            var sendOut = new SendOutUC();
            using (Host(sendOut))
            {
                Ui.Get<DateTimePicker>(sendOut, "dateStart").Value = DateTime.Today.AddDays(-1);
                Ui.Get<TextBox>(sendOut, "txtOrderNo").Text = "CK000001";
                Ui.Click(sendOut, "btnQuery_Click");
                string lines = null;
                // Clicking column 6 of row 0 opens the void detail for CK000001, which lists code
                // 100704 and its reason.
                Drive(() => Ui.Call(sendOut, "dgvResult_CellContentClick", null, new DataGridViewCellEventArgs(6, 0)), f =>
                {
                    lines = f.Text + " " + string.Join(",", Column(f, "idCode")) + " " + string.Join(",", Column(f, "reason"));
                    f.Close();
                });
                Assert.Equal("CK000001作废明细 100704 客户取消", lines);
            }
        }

        /// <summary>
        /// Docks the page in a 1300 by 800 form, shows it and pumps pending messages once. This
        /// lets the page finish loading before the test reads it. Disposing the returned form also
        /// disposes the page.
        /// </summary>
        private static Form Host(Control page)
        {
            var form = new Form { Size = new Size(1300, 800) };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Deletes any earlier output for the printer and returns its path, for checking after
        /// printing.
        /// </summary>
        private static string PrintFile(string printer)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintOut", printer + ".txt");
            File.Delete(file);
            return file;
        }

        private static ZGGridView Grid(Control owner) => Ui.Get<ZGGridView>(owner, "dgvResult");

        private static string[] Column(Control owner, string column) =>
            Grid(owner).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();

        /// <summary>
        /// Single throws unless exactly one row matches, so a missing or duplicate value fails the
        /// test.
        /// </summary>
        private static DataGridViewRow Row(Control owner, string column, string value) =>
            Grid(owner).Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value);

        /// <summary>
        /// Column1 is the tick column on these grids, and setting it true selects the row.
        /// </summary>
        private static void Tick(Control owner, string column, string value) => Row(owner, column, value).Cells["Column1"].Value = true;

        /// <summary>
        /// Runs the action. Message boxes that open meanwhile are answered 确定 and closed, and
        /// their texts returned; every other dialog is handed once to handle (posted, so it may open
        /// dialogs itself), or closed when there is none. The loading box is left alone.
        /// </summary>
        private static List<string> Drive(Action action, Action<Form> handle = null)
        {
            // Forms already open before the action are recorded, so only dialogs it opens are
            // touched.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking while the action
            // sits in a modal loop. That is how dialogs opened inside the action get answered.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only visible modal forms not yet seen are taken, and each is then added to
                    // seen, so it is handled at most once.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !seen.Contains(x)).ToList())
                    {
                        bool plain = f.GetType() == typeof(Form);
                        // A plain borderless form is skipped without being added to seen, so later
                        // ticks look at it again.
                        if (plain && f.FormBorderStyle == FormBorderStyle.None)
                        {
                            continue;
                        }
                        seen.Add(f);
                        // Plain forms and ZGMessageBox count as message boxes, and their label and
                        // text-box texts are joined into one entry.
                        if (plain || f is ZGMessageBox)
                        {
                            texts.Add(string.Join(" ", Texts(f)));
                            if (f is ZGMessageBox box)
                            {
                                box.YesOrNo = true;
                            }
                            f.Close();
                        }
                        else
                        {
                            // Posting through BeginInvoke lets this tick return before the handler
                            // runs. A handler that opens its own modal dialog is then served by
                            // later ticks.
                            f.BeginInvoke(new Action(() =>
                            {
                                if (handle == null)
                                {
                                    f.Close();
                                }
                                else
                                {
                                    handle(f);
                                }
                            }));
                        }
                    }
                };
                timer.Start();
                action();
                // The timer stops only after the action returns, which happens once every modal it
                // opened has closed.
                timer.Stop();
            }
            return texts;
        }

        /// <summary>
        /// Gathers text from labels and text boxes depth-first, each parent's own text before its
        /// children's.
        /// </summary>
        private static IEnumerable<string> Texts(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => (x is Label || x is TextBoxBase ? new[] { x.Text } : new string[0]).Concat(Texts(x)));
    }
}
