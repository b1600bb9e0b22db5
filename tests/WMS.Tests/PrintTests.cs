/*
 * Runs the printing pages end to end against the test server and checks the text that each printer
 * writes to its own file under PrintOut. Tests pick a printer either through PrintSettingForm's
 * own handlers or by writing the INI directly. They then drive PrintUC scans, GaragePrintForm
 * label batches and PrintRecordUC queries through the Ui reflection helpers. Pages sit in
 * throwaway host forms that live until the test ends. Scan and Pump keep the message loop turning
 * so timers and UI updates queued from other threads can run. All tests share one INI and one
 * PrintOut folder, so each test sets the default printer it needs and clears that printer's file
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WMS.print;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// Print management. The program reads its INI and templates from Public.AppPath(), the folder of
    /// the running exe: tests/run.sh runs the xunit console runner from this test folder, where the
    /// templates are copied and the printer stand-in writes PrintOut.
    /// </summary>
    public class PrintTests : IClassFixture<TestServer>, IDisposable
    {
        /// <summary>
        /// The program's own INI in the exe folder; tests overwrite its default printer key, so
        /// none may rely on the value a previous test left.
        /// </summary>
        private static readonly string Ini = Path.Combine(Public.AppPath(), Public.AppName() + ".ini");
        private static readonly string Templates = Path.Combine(Public.AppPath(), "Report");
        /// <summary>
        /// Host forms made by Show, kept so Dispose can free them after the test.
        /// </summary>
        private readonly List<Form> hosts = new List<Form>();

        /// <summary>
        /// xunit builds a new instance for every test, so this login runs before each one and fails
        /// the test if it is refused.
        /// </summary>
        public PrintTests()
        {
            Assert.True(Ui.Login("print01", "123456"));
        }

        public void Dispose()
        {
            hosts.ForEach(f => f.Dispose());
        }

        [Fact]
        public void ScanPrintsTagWithReservedBinsAndRecordsIt()
        {
            // The form is given the same key name the other tests write into the INI; its Load and
            // Confirm handlers run without the form being shown.
            using (var setting = new PrintSettingForm("默认打印机"))
            {
                Ui.Click(setting, "PrintSettingForm_Load");
                Ui.Get<ComboBox>(setting, "cbPrinter").Text = "标签机1";
                Ui.Click(setting, "btnConfirm_Click");
            }
            // Clearing the file lets Read, which returns "" for a missing file, see only this
            // test's tag.
            File.Delete(Printed("标签机1"));

            // Printing can finish after the Enter handler returns, so the wait lasts until the
            // reserved-bins field appears in the output.
            Scan(Show(new PrintUC()), "NO:100101", () => Read("标签机1").Contains("预留仓位"));
            string tag = Read("标签机1");
            Assert.Contains("轮胎编号：100101", tag);
            Assert.Contains("修理厂名称：西湖汽车服务中心", tag);
            Assert.Contains("预留仓位：A-01-01 - A-01-05", tag);

            var records = Show(new PrintRecordUC());
            Assert.NotNull(Ui.Get<ZalleRen.ZGButtonSuper>(records, "btnQuery").Image);
            Ui.Get<TextBox>(records, "txtBoxNo").Text = "100101";
            Ui.Click(records, "btnQuery_Click");
            // Single requires exactly one record for box 100101, which holds because the server
            // restarts with fresh seed data for each test class.
            DataRow row = Ui.Rows(records).Single();
            Assert.Equal("张打印", row["printPersonName"]);
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), row["printTime1"].ToString());
        }

        [Fact]
        public void ScanRulesUnknownBoxNoPrinterAndTemplate()
        {
            // A valid printer is set so that only the box lookup can fail.
            new IniHelper(Ini).Writue("打印设置", "默认打印机", "标签机2");
            // A snapshot of the output files and their sizes, compared at the end to show that
            // none of the refused scans printed.
            string before = PrintOutState();
            PrintUC page = Show(new PrintUC());
            Label message = Ui.Get<Label>(page, "lblMsg");
            Scan(page, "NO:999999", () => message.Text != "");
            Assert.Equal("未查询到打印数据", message.Text);
            // After 1500 ms plus the 800 ms below, the first message is 2300 ms old but the second
            // is only 800 ms old, so it must still be shown.
            Pump(1500);

            // a newer message keeps its own two seconds
            new IniHelper(Ini).Writue("打印设置", "默认打印机", "");
            // An empty default printer makes the scan stop with the request to set one; this code
            // has no "NO:" prefix.
            Scan(page, "100102", () => message.Text.StartsWith("请设置"));
            Pump(800);
            Assert.Equal("请设置【轮胎标签】默认打印机", message.Text);

            new IniHelper(Ini).Writue("打印设置", "默认打印机", "标签机2");
            string template = Path.Combine(Templates, "轮胎标签.mrt");
            // The template is moved aside, and the finally block restores it even if an assertion
            // fails.
            File.Move(template, template + ".bak");
            try
            {
                // ScanMessage uses a fresh page, so a message left from an earlier scan cannot
                // satisfy the wait.
                Assert.Equal("不存在该报表模板！【轮胎标签.mrt】", ScanMessage("100102"));

                // an error while printing on the scan's own thread is shown too
                File.WriteAllText(template, "datasource=其他\n{轮胎编号}\n");
                Assert.Equal("报表数据源未注册：其他", ScanMessage("100102"));
            }
            finally
            {
                // File.Move does not overwrite, so the written template must be deleted before the
                // original moves back.
                File.Delete(template);
                File.Move(template + ".bak", template);
            }
            Assert.Equal(before, PrintOutState());
        }

        [Fact]
        public void LabelBatchPrintsFourLabelsPerSetAfterTheLastBatch()
        {
            new IniHelper(Ini).Writue("打印设置", "默认打印机", "标签机3");
            File.Delete(Printed("标签机3"));
            var batches = Show(new GaragePrintUC());
            // The highest endNo among the listed batches; new label numbers must continue from it.
            long last = Ui.Rows(batches).Max(r => Convert.ToInt64(r["endNo"]));

            var form = new GaragePrintForm();
            Ui.Get<TextBox>(form, "txtname").Text = "西湖";
            // btnQuery_Click blocks inside the modal SelectGarageForm, so the row is picked from a
            // timer tick that runs within that modal loop.
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // two garages match: pick the second in SelectGarageForm with Enter
                timer.Tick += (s, e) =>
                {
                    SelectGarageForm pick = Application.OpenForms.OfType<SelectGarageForm>().FirstOrDefault(f => f.Visible);
                    if (pick != null)
                    {
                        timer.Stop();
                        DataGridView grid = Ui.Get<DataGridView>(pick, "dgvGarage");
                        grid.CurrentCell = grid.Rows[1].Cells[0];
                        // 0x100 is WM_KEYDOWN; Enter goes through the form's ProcessCmdKey with
                        // the current cell on the second row.
                        Ui.Call(pick, "ProcessCmdKey", Message.Create(grid.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero), Keys.Enter);
                    }
                };
                timer.Start();
                Ui.Click(form, "btnQuery_Click");
            }
            Assert.Equal("西湖车友汇", Ui.Get<Label>(form, "lbgarageName").Text);
            Ui.Get<TextBox>(form, "txtprintNum").Text = "2";
            // CloseDialogs closes the completion box and returns its text.
            Assert.Contains("打印操作完成！", string.Join(" ", Ui.CloseDialogs(() => Ui.Click(form, "btnConfirm_Click"))));

            string[] numbers = Read("标签机3").Split('\n').Where(l => l.StartsWith("标签编号：")).ToArray();
            // Each set is four labels A–D sharing one number, i / 4 picks the set: with last = 500
            // and two sets, expect 501A–501D then 502A–502D.
            Assert.Equal(new[] { "A", "B", "C", "D", "A", "B", "C", "D" }.Select((c, i) => "标签编号：" + (last + 1 + i / 4) + c), numbers);
            Assert.Contains("门店：西湖车友汇", Read("标签机3"));
            Ui.Click(batches, "btnQuery_Click");
            DataRow batch = Ui.Rows(batches).Single(r => Convert.ToInt64(r["startNo"]) == last + 1);
            // Two sets make one batch record running from last + 1 to last + 2.
            Assert.Equal(new object[] { "西湖车友汇", last + 1, last + 2 }, new[] { batch["garageName"], batch["startNo"], batch["endNo"] });
        }

        [Fact]
        public void LabelBatchRefusesUnknownGarageAndEmptyCount()
        {
            new IniHelper(Ini).Writue("打印设置", "默认打印机", "标签机4");
            var form = new GaragePrintForm();
            Ui.Get<TextBox>(form, "txtname").Text = "不存在的门店";
            Ui.Click(form, "btnQuery_Click");
            // Confirm with no matched garage shows the not-found box instead of printing.
            Assert.Contains("未查询到要打印的门店", string.Join(" ", Ui.CloseDialogs(() => Ui.Click(form, "btnConfirm_Click"))));

            Ui.Get<TextBox>(form, "txtname").Text = "上城";
            Ui.Click(form, "btnQuery_Click");
            Assert.Equal("上城轮胎养护店", Ui.Get<Label>(form, "lbgarageName").Text);
            Ui.Get<TextBox>(form, "txtprintNum").Text = "";
            Assert.Contains("请输入打印套数", string.Join(" ", Ui.CloseDialogs(() => Ui.Click(form, "btnConfirm_Click"))));
            // Neither refusal produced any output for this printer.
            Assert.False(File.Exists(Printed("标签机4")));
        }

        /// <summary>
        /// Showing the page in a visible form creates its handles and runs Load, and DoEvents
        /// processes the messages queued by showing it.
        /// </summary>
        private T Show<T>(T page) where T : Control
        {
            var form = new Form { Size = new Size(1100, 700) };
            form.Controls.Add(page);
            hosts.Add(form);
            form.Show();
            Application.DoEvents();
            return page;
        }

        /// <summary>Types the code into PrintUC's box and presses Enter there; pumps until done.</summary>
        private static void Scan(PrintUC page, string code, Func<bool> done)
        {
            TextBox box = Ui.Get<TextBox>(page, "txtCode");
            box.Text = code;
            // The box is made the active control so the page sees the key as coming from it.
            page.ActiveControl = box;
            Ui.Call(page, "ProcessCmdKey", Message.Create(box.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero), Keys.Return);
            var watch = Stopwatch.StartNew();
            // The loop pumps messages for up to 10 s; the final assert fails the test if the
            // condition never became true.
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Waits while still pumping messages, so timers on the UI thread keep firing; Thread.Sleep
        /// alone would hold them back.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Scans on a fresh PrintUC and returns the message it shows.</summary>
        private string ScanMessage(string code)
        {
            PrintUC page = Show(new PrintUC());
            Label message = Ui.Get<Label>(page, "lblMsg");
            Scan(page, code, () => message.Text != "");
            return message.Text;
        }

        private static string Printed(string printer)
        {
            // Each printer writes to PrintOut/<printer>.txt under the test's base directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintOut", printer + ".txt");
        }

        private static string Read(string printer)
        {
            return File.Exists(Printed(printer)) ? File.ReadAllText(Printed(printer)) : "";
        }

        private static string PrintOutState()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintOut");
            // Each file path has its length appended, and the entries are joined by ';'; a missing
            // folder gives "".
            return Directory.Exists(dir) ? string.Join(";", Directory.GetFiles(dir).Select(f => f + new FileInfo(f).Length)) : "";
        }
    }
}
