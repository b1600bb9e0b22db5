/*
 * Prints, previews or opens the designer for temporary outbound slips, one slip per order number
 * in the comma-separated CustomValue1. Each action calls GetOutData, which queries the order's
 * line items over HTTP and builds a DataSet with a detail table and a one-row summary table. That
 * DataSet is registered on a report loaded from Report/临时出库单.mrt. The printer name is read from
 * the application's ini file on load and again after the printer settings dialog returns OK, and
 * every report uses that name with the print dialog turned off.
 */
using Stimulsoft.Base;
using Stimulsoft.Report;
using Sunny.UI;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Utils;
using WMS.print;

namespace WMS.Out
{
    public partial class TempPrintForm : BaseForm
    {
        /// <summary>
        /// Base folder for the ini file and the report template; together with appname it gives the
        /// ini path dir/appname.ini.
        /// </summary>
        string dir = Public.AppPath();
        string appname = Public.AppName();
        /// <summary>
        /// Printer name for all reports; it stays empty until CheckPrintName fills it from the ini.
        /// </summary>
        string 临时出库单打印机 = "";

        public TempPrintForm()
        {
            InitializeComponent();
            
            // Localization and license are loaded once here, so they are set up before any button
            // builds a report.
            StiOptions.Localization.Load(Public.AppPath() + "/Localization/zh-CHS.xml");
            StiLicense.LoadFromFile(Public.AppPath() + "/Localization/license.key");
        }

        private void TempPrintForm_Load(object sender, EventArgs e)
        {
            // With no order numbers, printing is blocked; design and preview instead check again
            // and show their own message.
            if (Public.IsNullOrEmpty(CustomValue1))
            {
                btnPrint.Enabled = false;
            }
            // The designer button is only shown when the logged-in user name equals "管理员" exactly.
            btnDesign.Visible = SysData.User.userName == "管理员";
            CheckPrintName();
        }

        private async void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the form stops a second click from starting a parallel run while the
                // awaits below give control back to the UI.
                this.Enabled = false;
                string[] nos = CustomValue1.Split(',');
                // One report object serves the whole run; each pass reloads the template and
                // registers only that order's data before compiling and printing.
                StiReport report = new StiReport();
                lbmsg.Visible = true;
                for (int i = 0; i < nos.Length; i++)
                {
                    // The counter counts every entry, including empty ones; for "A,,B" it shows
                    // 1/3, 2/3 and 3/3 while only A and B are printed.
                    lbmsg.Text = string.Format("{0}/{1}",(i+1),nos.Length);
                    // Empty entries from doubled or trailing commas are skipped, so they send no
                    // query.
                    if (!Public.IsNullOrEmpty(nos[i]))
                    {
                        //查询数据
                        DataSet dataSet = GetOutData(nos[i]);
                        // GetOutData has shown why; the run stops before printing a blank slip.
                        if (dataSet.Tables.Count == 0)
                            return;
                        // 加载要打印的报表文件
                        string reportPath = dir + "/Report/临时出库单.mrt";
                        report.Load(reportPath);
                        //设置打印机
                        report.PrinterSettings.PrinterName = 临时出库单打印机;
                        report.PrinterSettings.ShowDialog = false;
                        //绑定打印数据
                        report.RegData(dataSet);
                        // 编译报表
                        report.Compile();
                        //打印命令
                        report.Print();
                        // The awaited delay lets the UI thread run between slips, so the counter
                        // label repaints.
                        await Task.Delay(100);
                    }
                }
                lbmsg.Text = "打印完成";
                await Task.Delay(1000);
                // For a form shown with ShowDialog, setting DialogResult closes it and hands OK to
                // the caller after the one-second "打印完成" notice.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception from loading, compiling or printing ends the whole run, so later
                // order numbers are not printed.
                new UIForm().ShowErrorDialog(ex.Message, true);
            }
            finally
            {
                // Only a finished run closes the form; after an error it is usable again.
                this.Enabled = true;
            }
        }

        private void btn临时出库单打印机_Click(object sender, EventArgs e)
        {
            // The key string passed here is the same ini key that CheckPrintName reads.
            PrintSettingForm printForm = new PrintSettingForm("临时出库单打印机");
            if (printForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Re-reading after OK makes the field match what the ini holds now, so later
                // prints pick up the new printer.
                CheckPrintName();
            }
        }
        /// <summary>
        /// 检查打印机名称
        /// </summary>
        private void CheckPrintName()
        {
            // Reads section 打印设置, key 临时出库单打印机.
            IniHelper iniHelper = new IniHelper(dir + "/" + appname + ".ini");
            临时出库单打印机 = iniHelper.ReadValue("打印设置", "临时出库单打印机");
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            // Design and preview only use the first order number, which is enough to load a sample
            // of the data into the template.
            if (Public.IsNullOrEmpty(CustomValue1))
            {
                new UIForm().ShowErrorDialog("没有可以打印的出库单", true);
                return;
            }
            string[] nos = CustomValue1.Split(',');
            // The result is not checked for tables here, unlike in the print loop.
            DataSet dataSet = GetOutData(nos[0]);
            string reportPath = dir + "/Report/临时出库单.mrt";
            StiReport report = new StiReport();
            report.Load(reportPath);
            report.PrinterSettings.PrinterName = 临时出库单打印机;
            report.PrinterSettings.ShowDialog = false;
            report.RegData(dataSet);
            report.Compile();
            // Design opens the report designer with the compiled report and its registered data.
            report.Design();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (Public.IsNullOrEmpty(CustomValue1))
            {
                new UIForm().ShowErrorDialog("没有可以预览的出库单", true);
                return;
            }
            string[] nos = CustomValue1.Split(',');
            DataSet dataSet = GetOutData(nos[0]);
            string reportPath = dir + "/Report/临时出库单.mrt";
            StiReport report = new StiReport();
            report.Load(reportPath);
            report.PrinterSettings.PrinterName = 临时出库单打印机;
            report.PrinterSettings.ShowDialog = false;
            report.RegData(dataSet);
            report.Compile();
            // Show opens a preview window instead of sending the report to the printer.
            report.Show();
        }

        /// <summary>
        /// Queries the line items of one order for the current user and warehouse, adds readable
        /// label columns, and returns a DataSet with the detail table and a one-row summary table.
        /// Shows the message and returns an empty DataSet if the request fails.
        /// </summary>
        private DataSet GetOutData(string outNo)
        {
            DataSet dataSet = new DataSet();
            // The query is limited by user, warehouse and order number; the warehouse id is sent
            // as a string.
            Pars pars = new Pars();
            pars.Add("userId", SysData.User.id);
            pars.Add("warehouseId", SysData.Warehouse.id.ToString());
            pars.Add("outOrderNo", outNo);
            HttpResult result = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/inventory/out/query", pars.ArrayToStringUnEncryption());
            if (result != null && result.Success)
            {
                // The "list" member of the response is turned into the detail table; its column
                // names come from the JSON.
                DataTable dt = JsonHelper.ToObject<DataTable>(result.InfoToArray()["list"]);
                // These summary values are overwritten by each row in turn, so the summary row
                // holds the last row's values; outTime keeps the last row whose outTime is not
                // empty.
                string outTime = ""; //出库时间
                string outOrderNo = "";
                string deliveryPerson = "";
                string remark = "";
                string senderName = "";
                string senderAddress = "";
                string guestMobile = "";
                if (Public.HasMoreRow(dt))
                {
                    //b表添加列
                    if (!dt.Columns.Contains("出库时间"))
                        dt.Columns.Add("出库时间");
                    // Columns are only added when missing, so a response that already has one of
                    // these columns does not cause a duplicate-column error.
                    if (!dt.Columns.Contains("类型"))
                        dt.Columns.Add("类型");
                    if (!dt.Columns.Contains("适用季节"))
                        dt.Columns.Add("适用季节");
                    if (!dt.Columns.Contains("是否上架"))
                        dt.Columns.Add("是否上架");
                    if (!dt.Columns.Contains("所属仓库"))
                        dt.Columns.Add("所属仓库");

                    foreach (DataRow dr in dt.Rows)
                    {
                        outOrderNo = dr["outOrderNo"].ToString();
                        deliveryPerson = dr["deliveryPerson"].ToString();
                        remark = dr["remark"].ToString();
                        senderName = dr["senderName"].ToString();
                        senderAddress = dr["senderAddress"].ToString();
                        guestMobile = dr["guestMobile"].ToString();

                        dr["所属仓库"] = SysData.Warehouse.name;

                        if (!Public.IsNullOrEmpty(dr["outTime"]))
                        {
                            dr["出库时间"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["outTime"].ToString()));
                            outTime = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["outTime"].ToString()));
                        }
                        // Status "0" means 未上架; any other non-empty status is labelled 已上架.
                        if (!Public.IsNullOrEmpty(dr["status"]))
                        {
                            if (dr["status"].ToString() == "0")
                            {
                                dr["是否上架"] = "未上架";
                            }
                            else
                            {
                                dr["是否上架"] = "已上架";
                            }
                        }
                        // Only tyreType 1, 2 and 3 get a label; other values leave 类型 unset for
                        // that row.
                        if (!Public.IsNullOrEmpty(dr["tyreType"]))
                        {
                            if (dr["tyreType"].ToString() == "1")
                            {
                                dr["类型"] = "通用轮胎";
                            }
                            else if (dr["tyreType"].ToString() == "2")
                            {
                                dr["类型"] = "普通轮胎";
                            }
                            else if (dr["tyreType"].ToString() == "3")
                            {
                                dr["类型"] = "防爆轮胎";
                            }
                        }
                        //"Season": "1四季胎 2雪地胎",
                        if (!Public.IsNullOrEmpty(dr["season"]))
                        {
                            // Season values other than 1 or 2 get an empty label; an empty season
                            // leaves the cell unset.
                            if (dr["season"].ToString() == "1")
                            {
                                dr["适用季节"] = "四季胎";
                            }
                            else if (dr["season"].ToString() == "2")
                            {
                                dr["适用季节"] = "雪地胎";
                            }
                            else
                            {
                                dr["适用季节"] = "";
                            }
                        }
                    }
                    // The renames come after the loop because the loop still reads the English
                    // names such as outOrderNo; each rename needs its column to exist in the
                    // response.
                    dt.Columns["carNumber"].ColumnName = "车牌号";
                    dt.Columns["brand"].ColumnName = "轮胎品牌";
                    dt.Columns["modelType"].ColumnName = "型号";
                    dt.Columns["idCode"].ColumnName = "识别码";
                    dt.Columns["reservoir"].ColumnName = "库区";
                    dt.Columns["location"].ColumnName = "库位";
                    dt.Columns["outOrderNo"].ColumnName = "临时出库单号";
                    dt.Columns["productionTime"].ColumnName = "生产日期";
                    dt.Columns["senderName"].ColumnName = "揽货门店";
                    dt.Columns["senderAddress"].ColumnName = "揽货门店地址";
                    dt.Columns["guestMobile"].ColumnName = "揽货门店电话";
                }
                else
                {
                    // No line items is treated as a failure: an empty DataSet is returned without
                    // the summary table.
                    ClientHelper.ShowMsg("明细查询失败");
                    return new DataSet();
                }
                // These table names are the names under which RegData registers the tables for the
                // report.
                dt.TableName = "出库明细";
                dataSet.Tables.Add(dt);

                DataTable sendDt = new DataTable();
                sendDt.TableName = "临时出库单";
                sendDt.Columns.Add("出库单号", typeof(string));
                sendDt.Columns.Add("配送司机", typeof(string));
                sendDt.Columns.Add("备注", typeof(string));
                sendDt.Columns.Add("出库时间", typeof(string));
                sendDt.Columns.Add("轮胎条数", typeof(string));
                sendDt.Columns.Add("所属仓库", typeof(string));
                sendDt.Columns.Add("揽货门店", typeof(string));
                sendDt.Columns.Add("揽货门店地址", typeof(string));
                sendDt.Columns.Add("揽货门店电话", typeof(string));
                DataRow newRow = sendDt.NewRow();
                newRow["出库单号"] = outOrderNo;
                newRow["出库时间"] = outTime;
                newRow["配送司机"] = deliveryPerson;
                newRow["备注"] = remark;
                // The slip's tyre count is the number of detail rows; five line items give 5.
                newRow["轮胎条数"] = dt.Rows.Count;
                newRow["所属仓库"] = SysData.Warehouse.name;
                newRow["揽货门店"] = senderName;
                newRow["揽货门店地址"] = senderAddress;
                newRow["揽货门店电话"] = guestMobile;

                sendDt.Rows.Add(newRow);
                dataSet.Tables.Add(sendDt);
            }
            else
            {
                // When the request fails, the DataSet is returned with no tables, which the print
                // loop treats as a reason to stop.
                ClientHelper.ShowError(result == null ? "明细查询失败" : result.Message);
            }
            return dataSet;
        }
    }
}
