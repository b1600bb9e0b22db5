/*
 * A screen where an operator types or scans a code and prints a tyre label for it. Pressing Enter
 * in the code box trims the input, strips an optional "no" prefix and starts Print on a background
 * task. Print clears the box, fetches the record from the server through GetData, checks that a
 * default printer is set in the ini file and that the report template exists, then hands the data
 * to PrintHelper. Errors and notices go to lblMsg through SetLabel, which clears them after two
 * seconds. Users named "管理员" also get a button that opens the same data in the report designer.
 */
using Model;
using Sunny.UI;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Utils;

namespace WMS.print
{
    public partial class PrintUC : BaseControl
    {
        System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();

        /// <summary>
        /// The report name; it builds the template path "Report/&lt;name&gt;.mrt", appears in
        /// messages, and is passed to PrintHelper.
        /// </summary>
        string repname = "轮胎标签";

        string dir = Public.AppPath();
        string appname = Public.AppName();

        public PrintUC()
        {
            InitializeComponent();

            // The report library's localization and license are loaded here, before this control
            // creates any report.
            Stimulsoft.Report.StiOptions.Localization.Load(Public.AppPath() + "/Localization/zh-CHS.xml");
            Stimulsoft.Base.StiLicense.LoadFromFile(Public.AppPath() + "/Localization/license.key");
        }

        /// <summary>
        /// 重写ProcessCmdKey函数，截获键盘消息
        /// </summary>
        /// <param name="msg">Windows的原始消息</param>
        /// <param name="keyData">键值</param>
        /// <returns>返回是否已经处理此消息</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //先执行基类ProcessCmdKey函数，这样如果基类已经处理了该消息，那就不会二次执行了。
            if (base.ProcessCmdKey(ref msg, keyData))
                return true;

            // Only key-down messages are handled; for any other message this method returns false.
            const int WM_KEYDOWN = 0x0100;
            const int WM_SYSKEYDOWN = 0x0104;

            bool ReturnValue = false;
            if ((msg.Msg == WM_KEYDOWN) || (msg.Msg == WM_SYSKEYDOWN))//如果键盘输入消息，转换判断具体按的是那么键
            {
                switch (keyData)
                {
                    // Escape is recognised but not consumed, so the method returns false for it.
                    case Keys.Escape://esc
                        break;
                    case Keys.Return://enter执行
                        // Enter is consumed whether or not the box has focus, but printing starts
                        // only when focus is in txtCode.
                        if (ActiveControl == txtCode)
                        {
                            string no = txtCode.Text;
                            // Trims the input, then removes a leading "no" plus any one following
                            // character, ignoring case, so "NO:12345" becomes "12345".
                            no = System.Text.RegularExpressions.Regex.Replace(txtCode.Text.Trim(), "^no.", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                            // Print runs on a pool thread so the server call does not freeze the
                            // screen, which is why every control access inside it goes through
                            // Invoke. A failure there is shown and focus comes back to the box.
                            Task.Factory.StartNew(() =>
                            {
                                try
                                {
                                    Print(no);
                                }
                                catch (Exception ex)
                                {
                                    SetLabel(ex.Message);
                                    this.Invoke(new Action(() => txtCode.Focus()));
                                }
                            });
                        }
                        ReturnValue = true;
                        break;
                    case Keys.Down://下键

                        // The Down key is consumed without any action.
                        ReturnValue = true;
                        break;
                    default:
                        break;
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="no"></param>
        private void Print(string no)
        {
            // Print runs on a pool thread, so the box is cleared through Invoke; clearing it first
            // lets the next scan start empty.
            SetText(txtCode, "");


            if (Public.IsNullOrEmpty(no))
            {
                SetLabel("输入错误，识别码不正确");
            }
            else
            {
                //查找该转储数据
                DataTable data = GetData(no);
                if (Public.HasMoreRow(data))
                {
                    string repPrinter = GetRepPrinter(repname);
                    string file = Public.AppPath() + "/Report/" + repname + ".mrt";
                    //没有设置打印机
                    if (Public.IsNullOrEmpty(repPrinter))
                    {
                        SetLabel("请设置【" + repname + "】默认打印机");
                        return;
                    }
                    //是否存在报表模板
                    if (!FileHelper.IsExistFile(file))
                    {
                        SetLabel("不存在该报表模板！【" + repname + ".mrt】");
                        return;
                    }


                    // The table can be added because GetData builds a new table on every call, so
                    // it belongs to no other DataSet.
                    DataSet dataSet = new DataSet();
                    dataSet.Tables.Add(data);
                    new PrintHelper().Print(dataSet, repname);
                }
                else
                {
                    SetLabel("未查询到打印数据");
                }
            }


            // The box is refocused through Invoke because this method runs off the UI thread.
            this.Invoke(new Action(() =>
            {
                txtCode.Focus();

            }));
        }

        /// <summary>
        /// Both SetText overloads marshal the change to the UI thread with Invoke, which blocks the
        /// calling thread until the UI thread has run it.
        /// </summary>
        private void SetText(Label lb, string msg)
        {
            this.Invoke(new Action(() =>
            {
                lb.Text = msg;
            }));
        }

        private void SetText(TextBox tb, string msg)
        {
            this.Invoke(new Action(() =>
            {
                tb.Text = msg;
            }));
        }

        /// <summary>
        /// Reads the value that PrintSettingForm saves when it is opened with the key "默认打印机".
        /// </summary>
        private string GetRepPrinter(string repname)
        {
            IniHelper helper = new IniHelper(dir + "/" + appname + ".ini");
            return helper.ReadValue("打印设置", "默认打印机");
        }

        /// <summary>
        /// 查询标签打印数据
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private DataTable GetData(string code)
        {

            // Sends a GET with userId and boxNo. It returns null when the call fails or gives no
            // result, an empty table when the body parses to null, and otherwise a table named
            // "数据源1" with its columns renamed to Chinese labels.
            Pars par = new Pars();
            par.Add("userId", SysData.User.id);
            par.Add("boxNo", code);
            HttpResult result = HttpUtils.HttpGet(AppConfig.HostTyreTMS + "api/wms/print/tag", par.ArrayToStringUnEncryption());
            if (result != null && result.Success)
            {
                w_waybill_print_recordModel model = JsonHelper.ToObject<w_waybill_print_recordModel>(result.Info);
                DataTable dt = new DataTable();
                if (model != null)
                {
                    dt = Public.ModelToDataTable(model);
                    dt.TableName = "数据源1";
                    dt.Columns["boxNo"].ColumnName = "轮胎编号";
                    dt.Columns["carNumber"].ColumnName = "车牌号";
                    dt.Columns["applicableType"].ColumnName = "轮胎类型";
                    dt.Columns["tyreModel"].ColumnName = "轮胎型号";
                    dt.Columns["tyreSaveGarage"].ColumnName = "修理厂名称";
                    dt.Columns["address"].ColumnName = "修理厂地址";
                    dt.Columns["tyreNum"].ColumnName = "轮胎数量";
                    dt.Columns["isClean"].ColumnName = "是否清洗";
                    dt.Columns["isUpkeep"].ColumnName = "是否保养";
                    dt.Columns["contactPhone"].ColumnName = "联系电话";
                    dt.Columns["tel"].ColumnName = "注册手机号";
                    dt.Columns["orderNo"].ColumnName = "订单号";
                    dt.Columns["tyreSaveType"].ColumnName = "服务名称";
                    dt.Columns["brand"].ColumnName = "品牌";
                    dt.Columns["productTime"].ColumnName = "生产日期";
                    dt.Columns["position"].ColumnName = "轮胎安装位置";
                    dt.Columns["reservedStartBin"].ColumnName = "预留起始仓位号";
                    dt.Columns["reservedEndBin"].ColumnName = "预留截止仓位号";
                    dt.Columns.Add("到期时间");
                    dt.Columns.Add("存胎时间");
                    // Two new columns are filled, for row 0 only, with the endTime and cacheTime
                    // timestamps converted to date strings; the original columns are kept.
                    dt.Rows[0]["到期时间"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dt.Rows[0]["endTime"].ToString()));
                    dt.Rows[0]["存胎时间"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dt.Rows[0]["cacheTime"].ToString()));

                }

                return dt;

            }

            return null;
        }



        private void SetLabel(string text)
        {

            // The text comparison decides the clearing. For example, message A is shown at 0 s and
            // message B at 1 s: at 2 s the label shows B, not A, so it stays, and B is cleared at
            // 3 s.
            SetText(lblMsg, text);
            // The message is cleared 2000 ms later, unless a newer message has replaced it.
            SetInterval(() =>
            {
                this.Invoke(new Action(() =>
                {
                    if (lblMsg.Text == text)
                        lblMsg.Text = "";
                }));
            }, 2000);
        }

        /// <summary>
        /// Runs the action once after the given number of milliseconds: AutoReset is false, and the
        /// timer disposes itself before calling the action. The callback runs on a pool thread, so
        /// the action must use Invoke for UI work.
        /// </summary>
        public void SetInterval(Action action, double interval)
        {


            var timer = new System.Timers.Timer(interval);
            timer.AutoReset = false;
            timer.Elapsed += (object sender, ElapsedEventArgs e) =>
            {
                timer.Dispose();
                action();
            };
            timer.Enabled = true;
        }

        private void btnPrintSetting_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored, and the next Print reads the newly saved value from
            // the ini file.
            PrintSettingForm frm = new PrintSettingForm("默认打印机");

            frm.ShowDialog();
        }

        private void btnClean_Click(object sender, EventArgs e)
        {
            txtCode.Text = "";
        }

        private void PrintUC_Load(object sender, EventArgs e)
        {
            txtCode.Focus();

            // The template-design panel stays visible only for the user named "管理员".
            if (SysData.User.userName != "管理员")
            {
                zgPanel3.Visible = false;
            }
        }

        /// <summary>
        /// The cast requires the hosting form to be a MainForm.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ((MainForm)this.ParentForm).CloseMenu(this);
        }

        private void zgImageButtonSuper1_Click(object sender, EventArgs e)
        {
            // This path runs on the UI thread and uses the box text as typed, without the trimming
            // and prefix removal of the Enter path.
            if (Public.IsNullOrEmpty(txtCode.Text))
            {
                return;
            }
            //查找该转储数据
            DataTable data = GetData(txtCode.Text);
            if (Public.HasMoreRow(data))
            {
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(data);



                IniHelper helper = new IniHelper(dir + "/" + appname + ".ini");
                string repPrinter = helper.ReadValue("打印设置", "默认打印机");
                string file = Public.AppPath() + "/Report/" + repname + ".mrt";
                if (!FileHelper.IsExistFile(file))
                {
                    SetLabel("不存在该报表模板！【" + repname + ".mrt】");
                    return;
                }

                Stimulsoft.Report.StiReport sti = new Stimulsoft.Report.StiReport();
                //加载报表
                sti.Load(file);
                
                sti.PrinterSettings.PrinterName = repPrinter;
                sti.PrinterSettings.ShowDialog = false;

                // The data is registered and the report compiled before the designer opens, so the
                // designer starts with this record loaded.
                sti.RegData(dataSet);
                sti.Compile();

                //打开报表设计器
                sti.Design();
            }
            else
            {
                SetLabel("未查询到打印数据");
            }

        }
    }


}
