/*
 * Prints outbound-order documents, one or both of two Stimulsoft templates (拣货单 and 出库配送单), for a
 * comma-separated list of order numbers held in CustomValue1. On load, each template's checkbox is
 * enabled only when its printer name is set in the app's ini file and its .mrt file exists under
 * the Report folder. GetOutData fetches one order's tyre rows and header from the WMS HTTP API and
 * reshapes them into the two tables the templates bind to. The print, preview and design handlers
 * all feed that DataSet into a report. After a full print run, one status update is posted for the
 * whole list.
 */
using Sunny.UI;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using ZalleRen;

namespace WMS.Out
{
    public partial class PrintForm : BaseForm
    {
        /// <summary>
        /// The report localization file and the license key are loaded from the application folder
        /// once per form, before any report is created.
        /// </summary>
        public PrintForm()
        {
            InitializeComponent();
            StiOptions.Localization.Load(Public.AppPath() + "/Localization/zh-CHS.xml");//加载中文报表控件
            Stimulsoft.Base.StiLicense.LoadFromFile(Public.AppPath() + "/Localization/license.key");
        }

        /// <summary>
        /// Field initializers run before the constructor body, so dir is ready for the ini path and
        /// the Report folder.
        /// </summary>
        string dir = Public.AppPath();
        string appname = Public.AppName();
        private void PrintForm_Load(object sender, System.EventArgs e)
        {
            // With no order numbers there is nothing to print, so printing is blocked from the
            // start.
            if(Public.IsNullOrEmpty(CustomValue1))
                this.btnPrint.Enabled = false;
            // The design buttons are shown only when the logged-in user name is exactly "管理员".
            btnDesign拣货单.Visible = btnDesign出库配送单.Visible = SysData.User.userName == "管理员";
            CheckPrintName();
            // This runs after CheckPrintName, so in the end each checkbox needs both its printer
            // and its template file.
            CheckPrintPath();

        }

        /// <summary>
        /// For each non-empty order number, the order's data is fetched, each checked template is
        /// printed, and the handler waits 100 ms. Then the status is posted, "打印完成" is shown for
        /// one second and DialogResult is set.
        /// </summary>
        private async void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!cb拣货单.Checked && !cb出库配送单.Checked)
                {
                    new UIForm().ShowErrorDialog("请选择要打印单据类型！", true);
                    return;
                }
                // Disabling the whole form keeps the user from starting a second run while the
                // awaits below give control back to the UI.
                this.Enabled = false;

                // Empty entries are kept: "A,,B" gives three entries, the middle one is skipped at
                // the check below, yet progress still reads 1/3, 2/3, 3/3.
                string[] nos = CustomValue1.Split(',');


                // A single report object is reused, and each Load replaces the previous template
                // before new data is registered.
                StiReport report = new StiReport();

                lbmsg.Visible = true;
                // The checkbox states are read once, so changing a box during the run has no
                // effect on it.
                var 拣货单 = this.cb拣货单.Checked;
                var 出库配送单 = this.cb出库配送单.Checked;
                for (int i = 0; i < nos.Length; i++)
                {

                    lbmsg.Text = $"{i + 1}/{nos.Length}";
                    if (!Public.IsNullOrEmpty(nos[i]))
                    {
                        DataSet ds = GetOutData(nos[i]);
                        // GetOutData has shown why; nothing is marked as printed.
                        if (ds.Tables.Count == 0)
                            return;
                        // When both boxes are checked, the same DataSet goes through both
                        // templates in this order, picking-list first.
                        if (拣货单)
                        {
                            string f = $"{dir}/Report/拣货单.mrt";
                            report.Load(f);//加载模板文件
                            // The printer name comes from the ini value that CheckPrintName read,
                            // and with the dialog off the job goes straight to that printer.
                            report.PrinterSettings.PrinterName = this.拣货单打印机;
                            report.PrinterSettings.ShowDialog = false;
                            // 绑定数据
                            report.RegData(ds);
                            report.Compile();//编译报表
                            report.Print();

                        }
                        if (出库配送单)
                        {
                            string f = $"{dir}/Report/出库配送单.mrt";
                            report.Load(f);//加载模板文件
                            report.PrinterSettings.PrinterName = this.出库配送单打印机;
                            report.PrinterSettings.ShowDialog = false;
                            // 绑定数据
                            report.RegData(ds);
                            report.Compile();//编译报表
                            report.Print();
                        }
                        // Awaiting here returns control to the message loop, so the progress label
                        // can repaint between orders.
                        await System.Threading.Tasks.Task.Delay(100);
                    }
                }
                // The status update is sent once, after every order has printed, with the full
                // original list, including entries skipped as empty.
                Pars item = new Pars();
                item.Add("user", SysData.User.userName);
                item.Add("outNos", CustomValue1);
                item.Add("status", 5);
                HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/outbill/status/update", item.ArrayToStringUnEncryption());
                lbmsg.Text = "打印完成";
                await System.Threading.Tasks.Task.Delay(1000);
                // Setting DialogResult on a form shown modally closes it and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                // The progress label keeps the last count reached, so the user can see which order
                // the run stopped on.
                new UIForm().ShowErrorDialog(ex.Message, true);
            }
            finally
            {
                // Only a finished run closes the dialog; otherwise it stays open for another try.
                this.Enabled = true;
            }
        }



        /// <summary>
        /// The settings form is given the ini key name. Only an OK result re-reads the printer
        /// names.
        /// </summary>
        private void btn拣货单打印机_Click(object sender, System.EventArgs e)
        {
            WMS.print.PrintSettingForm form = new WMS.print.PrintSettingForm("拣货单打印机");
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                CheckPrintName();
            }
        }

        private void btn出库配送单打印机_Click(object sender, System.EventArgs e)
        {
            WMS.print.PrintSettingForm form = new WMS.print.PrintSettingForm("出库配送单打印机");
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                CheckPrintName();
            }
        }
        /// <summary>
        /// Both printer names are read from section "打印设置" of {dir}/{appname}.ini. The print run
        /// and the preview and design handlers use them, and an empty name disables that template's
        /// checkbox.
        /// </summary>
        private void CheckPrintName()
        {
            IniHelper helper = new IniHelper($"{dir}/{appname}.ini");
            拣货单打印机 = helper.ReadValue("打印设置", "拣货单打印机");
            cb拣货单.Enabled = !Public.IsNullOrEmpty(拣货单打印机);

            出库配送单打印机 = helper.ReadValue("打印设置", "出库配送单打印机");
            cb出库配送单.Enabled = !Public.IsNullOrEmpty(出库配送单打印机);
        }
        /// <summary>
        /// The printer name is checked again here, so a checkbox ends up enabled only when its
        /// printer name is set and its template file exists. A missing file also shows the red
        /// "未找到打印模板" label.
        /// </summary>
        private void CheckPrintPath()
        {
            string mrtPath = $"{dir}/Report/拣货单.mrt";
            cb拣货单.Enabled = FileHelper.IsExistFile(mrtPath) && !Public.IsNullOrEmpty(拣货单打印机);
            lb1.Visible = !FileHelper.IsExistFile(mrtPath);
            mrtPath = $"{dir}/Report/出库配送单.mrt";
            cb出库配送单.Enabled = FileHelper.IsExistFile(mrtPath) && !Public.IsNullOrEmpty(出库配送单打印机);
            lb2.Visible = !FileHelper.IsExistFile(mrtPath);
        }

        /// <summary>
        /// Only the first order number is used as sample data. The template opens in the Stimulsoft
        /// designer, so saving changes affects later print runs.
        /// </summary>
        private void btnDesign拣货单_Click(object sender, EventArgs e)
        {
            if (Public.IsNullOrEmpty(CustomValue1))
            {
                new UIForm().ShowErrorDialog("没有可以打印的出库单", true);
                return;
            };
            string[] nos = CustomValue1.Split(',');
            DataSet ds = GetOutData(nos[0]);
            string f = $"{dir}/Report/拣货单.mrt";
            StiReport report = new StiReport();
            report.Load(f);//加载模板文件
            report.PrinterSettings.PrinterName = this.拣货单打印机;
            report.PrinterSettings.ShowDialog = false;
            // 绑定数据
            report.RegData(ds);
            report.Compile();//编译报表
            report.Design();
        }

        private void btnDesign出库配送单_Click(object sender, EventArgs e)
        {
            if (Public.IsNullOrEmpty(CustomValue1))
            {
                new UIForm().ShowErrorDialog("没有可以打印的出库单", true);
                return;
            };
            string[] nos = CustomValue1.Split(',');
            DataSet ds = GetOutData(nos[0]);
            string f = $"{dir}/Report/出库配送单.mrt";
            StiReport report = new StiReport();
            report.Load(f);//加载模板文件
            report.PrinterSettings.PrinterName = this.出库配送单打印机;
            report.PrinterSettings.ShowDialog = false;
            // 绑定数据
            report.RegData(ds);
            report.Compile();//编译报表
            report.Design();
        }


        /// <summary>
        /// Preview uses the first order only and shows the rendered report in a viewer window,
        /// without printing.
        /// </summary>
        private void btnView拣货单_Click(object sender, EventArgs e)
        {
            if (Public.IsNullOrEmpty(CustomValue1))
            {
                new UIForm().ShowErrorDialog("没有可以预览的出库单", true);
                return;
            };
            string[] nos = CustomValue1.Split(',');
            DataSet ds = GetOutData(nos[0]);
            string f = $"{dir}/Report/拣货单.mrt";
            StiReport report = new StiReport();
            report.Load(f);//加载模板文件
            report.PrinterSettings.PrinterName = this.拣货单打印机;
            report.PrinterSettings.ShowDialog = false;
            // 绑定数据
            report.RegData(ds);
            report.Compile();//编译报表
            report.Show();
        }

        private void btnView出库配送单_Click(object sender, EventArgs e)
        {
            if (Public.IsNullOrEmpty(CustomValue1))
            {
                new UIForm().ShowErrorDialog("没有可以预览的出库单", true);
                return;
            };
            string[] nos = CustomValue1.Split(',');
            DataSet ds = GetOutData(nos[0]);
            string f = $"{dir}/Report/出库配送单.mrt";
            StiReport report = new StiReport();
            report.Load(f);//加载模板文件
            report.PrinterSettings.PrinterName = this.出库配送单打印机;
            report.PrinterSettings.ShowDialog = false;
            // 绑定数据
            report.RegData(ds);
            report.Compile();//编译报表
            report.Show();
        }


        /// <summary>
        /// These hold the printer names from the ini. Until CheckPrintName runs they are empty,
        /// which keeps both checkboxes disabled.
        /// </summary>
        private string 拣货单打印机 = "";
        private string 出库配送单打印机 = "";

        /// <summary>
        /// Builds two tables for the templates: "出库明细", one row per tyre, and "出库单", a single
        /// header row. When the request does not succeed its message is shown and an empty DataSet
        /// is returned.
        /// </summary>
        private DataSet GetOutData(string outNo)
        {

            // The tables are only added on success, so callers can tell a failure by Tables.Count
            // being zero.
            DataSet ds = new DataSet();
            Pars item = new Pars();
            item.Add("userId", SysData.User.id);
            item.Add("warehouseId", SysData.Warehouse.id.ToString());
            item.Add("outNo", outNo);
            // The query is scoped to the logged-in user, the current warehouse and a single order
            // number.
            var result = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/wms/warehouse/bin/v1/listOutbillDetail", item.ArrayToStringUnEncryption());
            if (result != null && result.Success)
            {
                // result.Info is expected to be a JSON object with a "detail" array of tyre rows
                // and an "item" object for the order header.
                var dic = JsonHelper.ToObject<Dictionary<string, object>>(result.Info);
                DataTable dt = JsonHelper.ToObject<DataTable>(dic["detail"]);
                // The label column is added first so that the mapping loop below can write to it
                // even when the API does not return it.
                if (!dt.Columns.Contains("类型"))
                    dt.Columns.Add("类型");
                if (Public.HasMoreRow(dt))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (!Public.IsNullOrEmpty(row["tyreType"]))
                        {
                            // Codes 1, 2 and 3 become readable tyre types, while any other code or
                            // an empty tyreType leaves 类型 unset.
                            if (row["tyreType"].ToString() == "1")
                                row["类型"] = "通用胎";
                            else if (row["tyreType"].ToString() == "2")
                                row["类型"] = "普通胎";
                            else if (row["tyreType"].ToString() == "3")
                                row["类型"] = "防爆胎";
                        }
                    }

                    // The renamed columns are the names the templates bind to. orderNo keeps its
                    // name because the set count below groups on it.
                    dt.Columns["carNumber"].ColumnName = "车牌号";
                    dt.Columns["brand"].ColumnName = "轮胎品牌";
                    dt.Columns["modelType"].ColumnName = "型号";
                    dt.Columns["boxNo"].ColumnName = "识别码";
                    dt.Columns["location"].ColumnName = "仓位";
                    dt.Columns["fetchNo"].ColumnName = "取货单号";
                    dt.Columns["createTime"].ColumnName = "下单时间";
                }
                else
                {
                    // An empty detail list is reported and returns a DataSet with no tables, so
                    // the print loop stops before printing anything.
                    ClientHelper.ShowMsg("明细查询失败");
                    return new DataSet();
                }
                dt.TableName = "出库明细";
                ds.Tables.Add(dt);

                var item2 = JsonHelper.ToObject<Dictionary<string, object>>(dic["item"]);
                DataTable dt2 = new DataTable();
                dt2.TableName = "出库单";
                dt2.Columns.Add("出库单号", typeof(string));
                dt2.Columns.Add("送达时间", typeof(string));
                dt2.Columns.Add("生成时间", typeof(string));
                dt2.Columns.Add("收货门店", typeof(string));
                dt2.Columns.Add("订单类型", typeof(string));
                dt2.Columns.Add("出库仓库", typeof(string));
                dt2.Columns.Add("收货地址", typeof(string));
                dt2.Columns.Add("门店电话", typeof(string));
                dt2.Columns.Add("轮胎套数", typeof(string));
                dt2.Columns.Add("轮胎条数", typeof(string));
                DataRow dr = dt2.NewRow();
                dr["出库单号"] = item2["outNo"];
                // Both timestamps are parsed to Int64, converted by Public.TimeStampToDateTime and
                // formatted as "yyyy-MM-dd HH:mm:ss".
                dr["送达时间"] = Public.TimeStampToDateTime(Public.StrToInt64(ObjectDo.ObjectToString(item2["planSendTime"]))).ToString("yyyy-MM-dd HH:mm:ss");
                dr["生成时间"] = Public.TimeStampToDateTime(Public.StrToInt64(ObjectDo.ObjectToString(item2["createTime"]))).ToString("yyyy-MM-dd HH:mm:ss");
                dr["收货门店"] = item2["receiveGarageName"];

                string orderType = "";
                // Order type codes 1 to 4 map to B2B, B2B补发, B2C and B2C补发, and any other code
                // leaves the column empty.
                if (item2["orderType"].ToString() == "1")
                    orderType = "B2B";
                else if (item2["orderType"].ToString() == "2")
                    orderType = "B2B补发";
                else if (item2["orderType"].ToString() == "3")
                    orderType = "B2C";
                else if (item2["orderType"].ToString() == "4")
                    orderType = "B2C补发";
                else
                    orderType = "";
                dr["订单类型"] = orderType;



                // The warehouse name comes from the session, not from the API response.
                dr["出库仓库"] = SysData.Warehouse.name;
                // The address is built by joining province, city, area and street address with no
                // separators.
                dr["收货地址"] = item2["receiveProName"].ToString() + item2["receiveCityName"].ToString() + item2["receiveAreaName"].ToString() + item2["receiveAddress"].ToString();
                dr["门店电话"] = item2["receiveMobile"];
                // Sets are counted as distinct orderNo values. For example, rows with orderNo A,
                // A, B, B, B give 2 sets, while the next line gives 5 tyres. Field<string>
                // requires orderNo to be a string column.
                dr["轮胎套数"] = dt.AsEnumerable().GroupBy(p => p.Field<string>("orderNo")).Select(p => p.FirstOrDefault()).CopyToDataTable().Rows.Count;
                dr["轮胎条数"] = dt.Rows.Count;
                dt2.Rows.Add(dr);
                ds.Tables.Add(dt2);
            }
            else
            {
                // On a failed or missing response, the server's message (or a fixed text when
                // there is no response) is shown and an empty DataSet is returned.
                ClientHelper.ShowError(result == null ? "明细查询失败" : result.Message);
            }
            return ds;
        }



    }
}
