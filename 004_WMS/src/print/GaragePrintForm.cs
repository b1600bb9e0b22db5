/*
 * Looks up a service store by name within the current warehouse's areas, shows its details, then
 * has the server register a print job and prints four labels per number it returns. btnQuery_Click
 * stores the chosen store in dtRow and its id in lbgarageName.Tag. btnReset_Click and an empty or
 * failed query clear both. btnConfirm_Click refuses to run until the Tag is set, so a query must
 * come first. The design button fills the same label layout with sample rows and opens the report
 * designer instead of printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalleRen;
using Utils;

namespace WMS.print
{
    public partial class GaragePrintForm : BaseForm
    {
        /// <summary>
        /// Used as the data table name, as the .mrt template file name and as the report name given
        /// to PrintHelper, so changing it changes all three together.
        /// </summary>
        string repname = "标签打印";
        /// <summary>
        /// Together with appname this locates the ini file that the design button reads the default
        /// printer from.
        /// </summary>
        string dir = Public.AppPath();
        string appname = Public.AppName();
        /// <summary>
        /// Row of the selected store; Print reads its company, userName, proName, cityName,
        /// areaName and detailed columns, so it must be set whenever the Tag is.
        /// </summary>
        DataRow dtRow;
        public GaragePrintForm()
        {
            InitializeComponent();
            // The Stimulsoft localization and license files are loaded from the application folder
            // on every construction, before any report object is created here.
            Stimulsoft.Report.StiOptions.Localization.Load(Public.AppPath() + @"/Localization/zh-CHS.xml");
            Stimulsoft.Base.StiLicense.LoadFromFile(Public.AppPath() + @"/Localization/license.key");

            // The design button is shown only when the logged-in user name equals this exact
            // literal.
            uiSymbolButton1.Visible = SysData.User.userName == "管理员";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The Tag holds the garageId set by a successful query, so an empty Tag means no store
            // has been chosen yet.
            if (Public.IsNullOrEmpty(lbgarageName.Tag))
            {
                ClientHelper.ShowError("未查询到要打印的门店");
                return;
            }
            // Converts with -1 as the fallback, and only counts above zero pass this check.
            if (ObjectDo.ObjectToInt(txtprintNum.Text, -1) <= 0)
            {
                ClientHelper.ShowError("请输入打印套数");
                return;
            }
            Pars pars = new Pars();
            pars.Add("createUser", SysData.User.userName);
            pars.Add("garageId", lbgarageName.Tag);
            pars.Add("garageName", lbgarageName.Text);
            pars.Add("printNum", txtprintNum.Text.Trim());
            // The reply's Info must be JSON holding startNo and endNo; both are read below without
            // a key check.
            HttpResult hr = HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/wms/garage/print/add", pars.ArrayToStringUnEncryption());
            if (hr != null && hr.Success)
            {
                Dictionary<string, object> map = JsonHelper.ToObject<Dictionary<string, object>>(hr.Info);
                long beginNumber = Public.StrToInt64(ObjectDo.ObjectToString(map["startNo"]));
                long endNumber = Public.StrToInt64(ObjectDo.ObjectToString(map["endNo"]));
                // For example, startNo 100 and endNo 102 give 12 rows: 100A to 100D, 101A to 101D
                // and 102A to 102D.
                DataSet print = Print(beginNumber,endNumber,dtRow);

                PrintHelper printHelper = new PrintHelper();
                printHelper.Print(print, repname);
                ClientHelper.ShowMsg("打印操作完成！");
                DialogResult = DialogResult.OK;
                return;
            }
            ClientHelper.ShowError(hr == null ? "查询错误" : hr.Message);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The red hint stays visible after a later successful query; only reset hides it
            // again.
            if (Public.IsNullOrEmpty(txtname.Text))
            {
                lbmsg.Visible = true;
                return;
            }
            string areaNumber = string.Empty;
            //判断当前仓库是否覆盖区域
            foreach (DataRow row in SysData.dtArea.Rows)
            {
                areaNumber += row["areaNumber"].ToString() + ",";
            }
            if (areaNumber.Length > 0)
            {
                areaNumber = areaNumber.Remove(areaNumber.Length - 1);
            }
            else
            {
                // With no areas the lookup is not sent at all.
                ClientHelper.ShowError("当前仓库没有覆盖区域，请联系管理员");
                return;
            }
           
            Pars pars = new Pars();
            pars.Add("areaNumber", areaNumber);
            pars.Add("company", txtname.Text.Trim());
            // Filters stores by the area list and by the typed name.
            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/wms/warehouse/bin/v1/listGarageInfo", pars.ArrayToStringUnEncryption());
            if (hr != null && hr.Success)
            {
                DataTable dtPar = JsonHelper.ToObject<DataTable>(hr.Info);
                if (Public.HasMoreRow(dtPar))
                {
                    // A single match is taken directly, with no selection dialog.
                    if (dtPar.Rows.Count == 1)
                    {
                        dtRow = dtPar.Rows[0];
                        lbgarageName.Text = dtRow["company"].ToString();
                        lbgarageName.Tag = dtRow["garageId"];
                        lbphone.Text = dtRow["userName"].ToString();
                        lbaddress.Text = dtRow["detailed"].ToString();
                        txtprintNum.Focus(); 
                        return;
                    }
                    SelectGarageForm selectGarageForm = new SelectGarageForm();
                    selectGarageForm.DtMain = dtPar;
                    // Places the selection dialog just below the name box, two pixels in from its
                    // left edge and up from its bottom edge.
                    Point sp = txtname.PointToScreen(new Point(-2, txtname.Height - 2));
                    selectGarageForm.Location = sp;
                    DialogResult picked = selectGarageForm.ShowDialog();
                    selectGarageForm.Dispose();
                    // If the dialog is cancelled, the earlier selection and labels stay as they
                    // were.
                    if (picked == DialogResult.OK)
                    {
                        dtRow = selectGarageForm.dtRow;
                        lbgarageName.Text = selectGarageForm.dtRow["company"].ToString();
                        lbgarageName.Tag = selectGarageForm.dtRow["garageId"];
                        lbphone.Text = selectGarageForm.dtRow["userName"].ToString();
                        lbaddress.Text = selectGarageForm.dtRow["detailed"].ToString();
                        txtprintNum.Focus(); 
                        return;
                    }
                }
                else
                {
                    // An empty result clears the selection silently, without an error message.
                    lbphone.Text = lbaddress.Text = lbgarageName.Text = "";
                    lbgarageName.Tag = null;
                    dtRow = null;
                    return;
                }
            }
            else
            {
                // A failed request also clears the selection, so Confirm cannot print a store
                // shown before the failure.
                lbphone.Text = lbaddress.Text = lbgarageName.Text = "";
                lbgarageName.Tag = null;
                dtRow = null;
                ClientHelper.ShowError(hr == null ? "查询门店失败" : hr.Message);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            txtname.Text = lbgarageName.Text = lbphone.Text = lbaddress.Text = string.Empty;
            lbgarageName.Tag = null;
            dtRow = null;
            lbmsg.Visible = false;
        }

        /// <summary>
        /// Builds one table named repname with seven string columns; each number in the inclusive
        /// range adds four rows suffixed A, B, C and D, all carrying the same store fields. If
        /// endNum is below beginNum, the table is empty.
        /// </summary>
        private DataSet Print(long beginNum,long endNum, DataRow row)
        {
            DataSet dataSet = new DataSet();
            DataTable dataTable = new DataTable();
            dataTable.TableName = repname;
            dataTable.Columns.Add("batch_no", typeof(string));
            dataTable.Columns.Add("company", typeof(string));
            dataTable.Columns.Add("userName", typeof(string));
            dataTable.Columns.Add("proName", typeof(string));
            dataTable.Columns.Add("cityName", typeof(string));
            dataTable.Columns.Add("areaName", typeof(string));
            dataTable.Columns.Add("detailed", typeof(string));

            for (long i = beginNum; i <=  endNum; i++)
            {
                dataTable.Rows.Add(i + "A", row["company"], row["userName"], row["proName"], row["cityName"], row["areaName"], row["detailed"]);
                dataTable.Rows.Add(i + "B", row["company"], row["userName"], row["proName"], row["cityName"], row["areaName"], row["detailed"]);
                dataTable.Rows.Add(i + "C", row["company"], row["userName"], row["proName"], row["cityName"], row["areaName"], row["detailed"]);
                dataTable.Rows.Add(i + "D", row["company"], row["userName"], row["proName"], row["cityName"], row["areaName"], row["detailed"]);
            }

            dataSet.Tables.Add(dataTable);
            return dataSet;
        }

        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            DataSet dataSet = new DataSet();
            DataTable dataTable = new DataTable();
            dataTable.TableName = repname;
            dataTable.Columns.Add("batch_no", typeof(string));
            dataTable.Columns.Add("company", typeof(string));
            dataTable.Columns.Add("userName", typeof(string));
            dataTable.Columns.Add("proName", typeof(string));
            dataTable.Columns.Add("cityName", typeof(string));
            dataTable.Columns.Add("areaName", typeof(string));
            dataTable.Columns.Add("detailed", typeof(string));
            DateTime now = DateTime.Now;
            // Two-digit year, month and day followed by "000001", giving a 12-character sample
            // batch number in the same shape the labels use.
            string code = string.Format("{0}{1}{2}{3}", now.ToString("yy"), now.ToString("MM"), now.ToString("dd"),"1".PadLeft(6,'0'));
            dataTable.Rows.Add(code+"A", "示例汽车服务有限公司", "13900000001", "示例省", "示例市", "示例区", "示例路1号示例大厦4楼");
            dataTable.Rows.Add(code+"B", "示例汽车服务有限公司1", "13900000002", "示例省", "示例市", "示例区", "示例路1号示例大厦4楼");
            dataSet.Tables.Add(dataTable);

            // The printer name comes from the default printer key in the print settings section of
            // the application's ini file.
            IniHelper ini = new IniHelper(dir + "/" + appname + ".ini");
            string prtname = ini.ReadValue("打印设置", "默认打印机");
            string path = Public.AppPath() + "/Report/" + repname + ".mrt";
            Stimulsoft.Report.StiReport sti = new Stimulsoft.Report.StiReport();
            // The template path must exist under the Report folder with the repname file name.
            sti.Load(path);
            sti.PrinterSettings.PrinterName = prtname;
            sti.PrinterSettings.ShowDialog = false;
            // The sample data is registered under the same table name the real print uses, so the
            // template can be designed against matching columns.
            sti.RegData(dataSet);
            sti.Compile();
            // Opens the designer instead of printing; ShowDialog is false so no printer dialog
            // appears.
            sti.Design();
        }

        private void GaragePrintForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter reaches the form even while a text box has focus. It runs
            // the full confirm checks, whose handler ignores the null arguments.
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirm_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
