/*
 * Lists outbound delivery bills from the warehouse web API in a paged grid, exports the same query
 * to CSV, and opens forms for new, detail, exception, void and print. The query panel's values are
 * turned into a Utils.Pars set by BindData and by btnExcel_Click, which share the same filter
 * rules. Both reshape the returned DataTable the same way, adding the derived columns that end in
 * 1 which the designer's grid columns bind to. Query, pager, new and detail actions all end in
 * BindData, which sets the pager's page index before each request. Province and city selections
 * cascade into the city and area lists.
 */
using ZalleRen;
using static ZalleRen.BaseHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace WMS.Out
{
    public partial class SendOutUC : BaseControl
    {
        public SendOutUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control loads and sets up every list the query panel and BindData
        /// read.
        /// </summary>
        private void SendOutUC_Load(object sender, EventArgs e)
        {
            // With auto generation off, only the designer's columns appear, so raw fields such as
            // createTime or customerMobile stay hidden while their derived copies are shown.
            dgvResult.AutoGenerateColumns = false;
            // cmbDate is a drop-down list of four fixed texts, and BindData picks its time filter
            // keys by comparing against these exact strings.
            cmbDate.Text = "送达时间";
            // Each entry is an "id,name" pair bound as value and text; the -1 entry for 全部 is what
            // BindData offers to Public.isNaturalInt.
            PageHelper.BindComboBox(cmbType, PageHelper.InitDataTable(new string[] { "-1,全部", "1,B2B", "2,B2B补发", "3,B2C", "4,B2C补发" }), "id", "name");
            PageHelper.BindComboBox(cmbStatus, PageHelper.InitDataTable(new string[] { "-1,全部", "1,待打印", "5,待拣货", "10,拣货中", "15,已验货" }), "id", "name");
            // The 全部 argument is passed as the province list's extra first entry; the province
            // handler treats a value of -1 as no selection.
            PageHelper.BindComboBox(cmbProvince, SysData.dtProvince, "proNumber", "proName", "全部");
            // The garage table is synced before it is bound, so the lookup below reads
            // SysData.dtGarage after SysFunc.SyncGarage has run.
            SysFunc.SyncGarage();
            txtGuestName.DataSource = SysData.dtGarage;
            txtGuestName.TextMember = "company";
            // BindData sends SelectValue, which comes from this number column, when a garage is
            // picked; otherwise it sends the typed text as a name.
            txtGuestName.ValueMember = "number";
        }

        /// <summary>
        /// Asks the hosting MainForm to close this control's menu entry; the cast assumes
        /// ParentForm is a MainForm.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            (ParentForm as MainForm).CloseMenu(this);
        }

        /// <summary>
        /// Escape in ProcessCmdKey also calls this with null arguments, which it does not use.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            panelQuery.Reset();
            // After the panel reset, the time pickers are set to the start and end of today, so a
            // new query covers whole days unless the user narrows them.
            startTimePicker.Value = Sunny.UI.DateTimeEx.SetTime(DateTime.Now, 0, 0, 0);
            endTimePicker.Value = Sunny.UI.DateTimeEx.SetTime(DateTime.Now, 23, 59, 59);
        }

        /// <summary>
        /// Enter in ProcessCmdKey also calls this, so a new query always begins on page 1.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            zgPager1.PageIndex = 1;
            BindData();
        }

        /// <summary>
        /// The new index is stored before BindData, because BindData reads zgPager1.PageIndex as
        /// currentPage.
        /// </summary>
        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }

        /// <summary>
        /// Builds the filter set from the query panel, fetches one page of bills, derives the
        /// display columns, fills the totals bar and grid, then updates the pager's record count.
        /// </summary>
        private void BindData()
        {
            // The span uses only the two date pickers. For example, 1 September to 2 October is 31
            // days and passes, while 3 October gives 32 and stops here with a message.
            TimeSpan sp = dateEnd.Value - dateStart.Value;
            if (sp.TotalDays > 31)
            {
                ClientHelper.ShowMsg("查询日期间隔不超过31天");
                return;
            }

            // The date comes from the date picker and the time from the time picker; for example,
            // 2021-09-01 with 08:30 gives "2021-09-01 08:30:00", which Convert.ToDateTime parses
            // below.
            string startTime = dateStart.Value.ToString("yyyy-MM-dd") + startTimePicker.Value.ToString(" HH:mm:ss");
            string endTime = dateEnd.Value.ToString("yyyy-MM-dd") + endTimePicker.Value.ToString(" HH:mm:ss");

            // userId and warehouseId are always sent; every other key is added only when its
            // control holds a value.
            Utils.Pars pars = new Utils.Pars();
            pars.Add("userId", SysData.User.id);
            pars.Add("warehouseId", SysData.Warehouse.id);
            // Only the time field named by cmbDate gets start and end keys. If its text matches
            // none of the four, no time filter is sent.
            if (cmbDate.Text == "送达时间")
            {
                pars.Add("planSendTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                pars.Add("planSendTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "生成时间")
            {
                pars.Add("createTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                pars.Add("createTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "拣货时间")
            {
                pars.Add("pickTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                pars.Add("pickTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "打印时间")
            {
                pars.Add("printTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                pars.Add("printTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            if (txtOrderNo.Text.Trim() != "")
            {
                pars.Add("outNo", txtOrderNo.Text.Trim());
            }
            // Both name and number keys depend on the combo's text not being empty; the number is
            // used when a row was picked from the list.
            if (txtGuestName.Text != "")
            {
                if (string.IsNullOrEmpty(txtGuestName.SelectValue))
                {
                    pars.Add("receiveGarageName", txtGuestName.Text.Trim());
                }
                else
                {
                    pars.Add("receiveGarageNumber", txtGuestName.SelectValue);
                }
            }
            if (txtCarMobile.Text.Trim() != "")
            {
                pars.Add("customerMobile", txtCarMobile.Text.Trim());
            }
            // Each combo filter is added only when Public.isNaturalInt accepts its selected value,
            // so the -1 entries and the cleared city and area lists add no key.
            if (Public.isNaturalInt(cmbStatus.SelectedValue))
            {
                pars.Add("status", cmbStatus.SelectedValue);
            }
            if (Public.isNaturalInt(cmbType.SelectedValue))
            {
                pars.Add("orderType", cmbType.SelectedValue);
            }
            if (Public.isNaturalInt(cmbProvince.SelectedValue))
            {
                pars.Add("receiveProCode", cmbProvince.SelectedValue);
            }
            if (Public.isNaturalInt(cmbCity.SelectedValue))
            {
                pars.Add("receiveCityCode", cmbCity.SelectedValue);
            }
            if (Public.isNaturalInt(cmbArea.SelectedValue))
            {
                pars.Add("receiveAreaCode", cmbArea.SelectedValue);
            }
            if (txtFetchNo.Text.Trim() != "")
            {
                pars.Add("fetchNo", txtFetchNo.Text.Trim());
            }
            if (txtPickUser.Text.Trim() != "")
            {
                pars.Add("pickUser", txtPickUser.Text.Trim());
            }
            if (txtCarNumber.Text.Trim() != "")
            {
                pars.Add("carNumber", txtCarNumber.Text.Trim());
            }
            // Paging keys appear only here; the export in btnExcel_Click builds the same filters
            // without them.
            pars.Add("currentPage", zgPager1.PageIndex);
            pars.Add("pageSize", zgPager1.PageSize);
            // hr starts as an empty result, is assigned inside the lambda and is read once
            // AsyncAction returns.
            Utils.HttpResult hr = new Utils.HttpResult();
            LoadingFormHelper.AsyncAction(this, new Action(() =>
            {
                // The query string is built by Pars.ArrayToStringUnEncryption and appended to the
                // configured host plus the listOutbill path.
                hr = Utils.HttpUtils.HttpGet(Utils.AppConfig.HostTyreWMS + "api/wms/warehouse/bin/v1/listOutbill", pars.ArrayToStringUnEncryption());
            }), "正在查询，请稍候...");
            // On a null or failed result the grid is cleared and the error is shown; the labels
            // and pager keep their previous values.
            if (hr == null || hr.Success == false)
            {
                dgvResult.DataSource = null;
                ClientHelper.ShowError(hr == null ? "查询错误" : ("查询错误:" + hr.Message));
                return;
            }

            // The response info holds list, countInfo and total; list becomes the grid's
            // DataTable.
            Dictionary<string, object> obj = hr.InfoToArray();
            DataTable dt = Utils.JsonHelper.ToObject<DataTable>(obj["list"]);
            // All derived columns and the totals are filled only when the table has rows;
            // otherwise the labels are zeroed and the table is still bound.
            if (Public.HasMoreRow(dt))
            {
                // The grid's DataPropertyName values refer to these derived columns, so each is
                // added if the service did not return it.
                if (!dt.Columns.Contains("planSendTime1"))
                {
                    dt.Columns.Add("planSendTime1");
                }
                if (!dt.Columns.Contains("createTime1"))
                {
                    dt.Columns.Add("createTime1");
                }
                if (!dt.Columns.Contains("pickTime1"))
                {
                    dt.Columns.Add("pickTime1");
                }
                if (!dt.Columns.Contains("printTime1"))
                {
                    dt.Columns.Add("printTime1");
                }
                if (!dt.Columns.Contains("checkTime1"))
                {
                    dt.Columns.Add("checkTime1");
                }
                if (!dt.Columns.Contains("status1"))
                {
                    dt.Columns.Add("status1");
                }
                if (!dt.Columns.Contains("orderType1"))
                {
                    dt.Columns.Add("orderType1");
                }
                if (!dt.Columns.Contains("receiveAddress1"))
                {
                    dt.Columns.Add("receiveAddress1");
                }
                if (!dt.Columns.Contains("customerMobile1"))
                {
                    dt.Columns.Add("customerMobile1");
                }

                // Each raw timestamp is converted to a display string only when present; an empty
                // source leaves its derived cell blank.
                foreach (DataRow row in dt.Rows)
                {
                    if (!Public.IsNullOrEmpty(row["createTime"]))
                    {
                        row["createTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["createTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(row["planSendTime"]))
                    {
                        row["planSendTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["planSendTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(row["pickTime"]))
                    {
                        row["pickTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["pickTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(row["printTime"]))
                    {
                        row["printTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["printTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(row["checkTime"]))
                    {
                        row["checkTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["checkTime"].ToString()));
                    }
                    // Status codes 1, 5, 10 and 15 match the cmbStatus entries; any other code
                    // leaves status1 empty.
                    if (!Public.IsNullOrEmpty(row["status"]))
                    {
                        if (row["status"].ToString() == "1")
                        {
                            row["status1"] = "待打印";
                        }
                        else if (row["status"].ToString() == "5")
                        {
                            row["status1"] = "待拣货";
                        }
                        else if (row["status"].ToString() == "10")
                        {
                            row["status1"] = "拣货中";
                        }
                        else if (row["status"].ToString() == "15")
                        {
                            row["status1"] = "已验货";
                        }
                    }
                    // Order types 1 to 4 map to the same texts as cmbType; other values leave
                    // orderType1 empty.
                    if (!Public.IsNullOrEmpty(row["orderType"]))
                    {
                        if (row["orderType"].ToString() == "1")
                        {
                            row["orderType1"] = "B2B";
                        }
                        else if (row["orderType"].ToString() == "2")
                        {
                            row["orderType1"] = "B2B补发";
                        }
                        else if (row["orderType"].ToString() == "3")
                        {
                            row["orderType1"] = "B2C";
                        }
                        else if (row["orderType"].ToString() == "4")
                        {
                            row["orderType1"] = "B2C补发";
                        }
                    }
                    // The owner phone is shown only for types other than 1 and 2, that is, other
                    // than B2B and B2B补发; for those two it is blanked.
                    if (row["orderType"].ToString() == "1" || row["orderType"].ToString() == "2")
                    {
                        row["customerMobile1"] = "";
                    } else
                    {
                        row["customerMobile1"] = row["customerMobile"];
                    }
                    // Builds one address by plain concatenation with no separators: province, city
                    // and area names followed by the street address.
                    row["receiveAddress1"] = row["receiveProName"].ToString() + row["receiveCityName"].ToString()+ row["receiveAreaName"].ToString()+ row["receiveAddress"].ToString();
                }
                // countInfo is serialized and read back as a dictionary so its totals can be read
                // by key.
                Dictionary<string, object> dic = Utils.JsonHelper.ToObject<Dictionary<string, object>>(Utils.JsonHelper.ToJson(obj["countInfo"]));
                lb1.Text = "出库单量:" + dic["outbillCount"].ToString();
                lb2.Text = "出库数量:" + dic["sumOutQuantity"].ToString();
                lb3.Text = "实出数量:" + dic["sumActualOutQuantity"].ToString();
                lb4.Text = "异常数量:" + dic["exceptionQuantity"].ToString();
                lb5.Text = "作废数量:" + dic["voidQuantity"].ToString();
            }
            else
            {
                lb1.Text = "出库单量:0";
                lb2.Text = "出库数量:0";
                lb3.Text = "实出数量:0";
                lb4.Text = "异常数量:0";
                lb5.Text = "作废数量:0";
            }
            // Binding happens after all derived values are set, so the grid shows them on first
            // paint.
            dgvResult.DataSource = dt;
            // Columns 5 and 6 are the exception and void quantity columns in the designer's order,
            // so each row gets its colouring at load time.
            for (int i = 0; i < dgvResult.Rows.Count; i++)
            {
                dgvResult_CellEndEdit(dgvResult, new DataGridViewCellEventArgs(5, i));
                dgvResult_CellEndEdit(dgvResult, new DataGridViewCellEventArgs(6, i));
            }
            // total is read even when list had no rows; ObjectToInt gives 0 when it cannot
            // convert.
            zgPager1.RecordCount = ObjectDo.ObjectToInt(obj["total"], 0);
            // Hides the garage picker's drop-down grid if it was created, so it does not stay open
            // over the results.
            if (txtGuestName.FrmShowGrid != null)
            {
                txtGuestName.FrmShowGrid.Hide();
            }
            // Focus returns to the control so the Enter and Escape shortcuts in ProcessCmdKey keep
            // working.
            Focus();
        }

        /// <summary>
        /// Repeats BindData's date check and filters, without paging, then reshapes the rows the
        /// same way and writes them to CSV.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            TimeSpan sp = dateEnd.Value - dateStart.Value;
            if (sp.TotalDays > 31)
            {
                ClientHelper.ShowMsg("查询日期间隔不超过31天");
                return;
            }

            string startTime = dateStart.Value.ToString("yyyy-MM-dd") + startTimePicker.Value.ToString(" HH:mm:ss");
            string endTime = dateEnd.Value.ToString("yyyy-MM-dd") + endTimePicker.Value.ToString(" HH:mm:ss");

            Utils.Pars pars = new Utils.Pars();
            pars.Add("userId", SysData.User.id);
            pars.Add("warehouseId", SysData.Warehouse.id);
            if (cmbDate.Text == "送达时间")
            {
                pars.Add("planSendTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                pars.Add("planSendTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "生成时间")
            {
                pars.Add("createTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                pars.Add("createTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "拣货时间")
            {
                pars.Add("pickTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                pars.Add("pickTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "打印时间")
            {
                pars.Add("printTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                pars.Add("printTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            if (txtOrderNo.Text.Trim() != "")
            {
                pars.Add("outNo", txtOrderNo.Text.Trim());
            }
            // Here the garage filter is always the trimmed text sent as receiveGarageName; the
            // picked garage number is not used.
            if (txtGuestName.Text.Trim() != "")
            {
                pars.Add("receiveGarageName", txtGuestName.Text.Trim());
            }
            if (txtCarMobile.Text.Trim() != "")
            {
                pars.Add("customerMobile", txtCarMobile.Text.Trim());
            }
            if (Public.isNaturalInt(cmbStatus.SelectedValue))
            {
                pars.Add("status", cmbStatus.SelectedValue);
            }
            if (Public.isNaturalInt(cmbType.SelectedValue))
            {
                pars.Add("orderType", cmbType.SelectedValue);
            }
            if (Public.isNaturalInt(cmbProvince.SelectedValue))
            {
                pars.Add("receiveProCode", cmbProvince.SelectedValue);
            }
            if (Public.isNaturalInt(cmbCity.SelectedValue))
            {
                pars.Add("receiveCityCode", cmbCity.SelectedValue);
            }
            if (Public.isNaturalInt(cmbArea.SelectedValue))
            {
                pars.Add("receiveAreaCode", cmbArea.SelectedValue);
            }
            if (txtFetchNo.Text.Trim() != "")
            {
                pars.Add("fetchNo", txtFetchNo.Text.Trim());
            }
            if (txtPickUser.Text.Trim() != "")
            {
                pars.Add("pickUser", txtPickUser.Text.Trim());
            }
            if (txtCarNumber.Text.Trim() != "")
            {
                pars.Add("carNumber", txtCarNumber.Text.Trim());
            }
            // The request goes through ExportHelper.GetExportData with the listOutbill path and
            // the filters built above.
            DataTable dt = (new ExportHelper()).GetExportData("api/wms/warehouse/bin/v1/listOutbill", pars);
            // When the result has no rows, nothing is exported and no message is shown.
            if (Public.HasMoreRow(dt))
            {
                if (!dt.Columns.Contains("planSendTime1"))
                {
                    dt.Columns.Add("planSendTime1");
                }
                if (!dt.Columns.Contains("createTime1"))
                {
                    dt.Columns.Add("createTime1");
                }
                if (!dt.Columns.Contains("pickTime1"))
                {
                    dt.Columns.Add("pickTime1");
                }
                if (!dt.Columns.Contains("printTime1"))
                {
                    dt.Columns.Add("printTime1");
                }
                if (!dt.Columns.Contains("checkTime1"))
                {
                    dt.Columns.Add("checkTime1");
                }
                if (!dt.Columns.Contains("status1"))
                {
                    dt.Columns.Add("status1");
                }
                if (!dt.Columns.Contains("orderType1"))
                {
                    dt.Columns.Add("orderType1");
                }
                if (!dt.Columns.Contains("receiveAddress1"))
                {
                    dt.Columns.Add("receiveAddress1");
                }
                if (!dt.Columns.Contains("customerMobile1"))
                {
                    dt.Columns.Add("customerMobile1");
                }
                foreach (DataRow row in dt.Rows)
                {
                    if (!Public.IsNullOrEmpty(row["createTime"]))
                    {
                        row["createTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["createTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(row["planSendTime"]))
                    {
                        row["planSendTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["planSendTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(row["pickTime"]))
                    {
                        row["pickTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["pickTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(row["printTime"]))
                    {
                        row["printTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["printTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(row["checkTime"]))
                    {
                        row["checkTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["checkTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(row["status"]))
                    {
                        if (row["status"].ToString() == "1")
                        {
                            row["status1"] = "待打印";
                        }
                        else if (row["status"].ToString() == "5")
                        {
                            row["status1"] = "待拣货";
                        }
                        else if (row["status"].ToString() == "10")
                        {
                            row["status1"] = "拣货中";
                        }
                        else if (row["status"].ToString() == "15")
                        {
                            row["status1"] = "已验货";
                        }
                    }
                    if (!Public.IsNullOrEmpty(row["orderType"]))
                    {
                        if (row["orderType"].ToString() == "1")
                        {
                            row["orderType1"] = "B2B";
                        }
                        else if (row["orderType"].ToString() == "2")
                        {
                            row["orderType1"] = "B2B补发";
                        }
                        else if (row["orderType"].ToString() == "3")
                        {
                            row["orderType1"] = "B2C";
                        }
                        else if (row["orderType"].ToString() == "4")
                        {
                            row["orderType1"] = "B2C补发";
                        }
                    }
                    if (row["orderType"].ToString() == "1" || row["orderType"].ToString() == "2")
                    {
                        row["customerMobile1"] = "";
                    }
                    else
                    {
                        row["customerMobile1"] = row["customerMobile"];
                    }
                    row["receiveAddress1"] = row["receiveProName"].ToString() + row["receiveCityName"].ToString() + row["receiveAreaName"].ToString() + row["receiveAddress"].ToString();
                }

                // Each visible grid column whose bound field exists in the table is renamed to its
                // Chinese header, unless a column with that header already exists.
                foreach (DataGridViewColumn colum in dgvResult.Columns)
                {
                    if (colum.Visible && dt.Columns.Contains(colum.DataPropertyName) && !dt.Columns.Contains(colum.HeaderText) && colum.Visible)
                    {
                        dt.Columns[colum.DataPropertyName].ColumnName = colum.HeaderText;
                    }
                }
                // Any column still without Chinese in its name, such as raw timestamps, is
                // removed. The loop runs backwards so removing a column does not shift the ones
                // not yet checked.
                for (int i = dt.Columns.Count - 1; i >= 0; i--)
                {
                    if (!Public.HasChinese(dt.Columns[i].ColumnName))
                    {
                        dt.Columns.Remove(dt.Columns[i].ColumnName);
                    }
                }
                // Reorders the remaining columns to follow the grid before the file is written.
                PageHelper.DataTableSetOrdinal(dt, dgvResult);
                (new ExportHelper()).ExportCSV(dt, "配送出库");
            }
        }

        /// <summary>
        /// Adds Enter and Escape shortcuts for the whole control while keeping the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // The base is called first and its return value is ignored, so the shortcuts run in
            // addition to it.
            base.ProcessCmdKey(ref msg, keyData);
            // These are the Win32 key-down message codes, covering plain keys and keys pressed
            // with Alt.
            const int WM_KEYDOWN = 0x0100;
            const int WM_SYSKEYDOWN = 0x0104;
            bool isProcess = false;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                // keyData carries modifiers, so only a plain Enter or Escape matches; for example,
                // Shift+Enter does nothing here.
                switch (keyData)
                {
                    case Keys.Enter:
                        btnQuery_Click(null, null);
                        break;
                    case Keys.Escape:
                        btnReset_Click(null, null);
                        break;
                }
            }
            // isProcess is never set to true, so the method returns false.
            return isProcess;
        }

        /// <summary>
        /// Opens the new-bill form modally and reloads the current page only when it closes with
        /// OK.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            SendOutNewForm frm = new SendOutNewForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        /// <summary>
        /// Header clicks give an index of -1 and are ignored.
        /// </summary>
        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // Cell 1 is the outNo column in the designer's order.
                string outNo = dgvResult.Rows[e.RowIndex].Cells[1].Value.ToString();
                // The form gets the bill number and the bound DataRow of the clicked row, taken
                // through its DataRowView.
                SendOutDetailForm frm = new SendOutDetailForm()
                {
                    CustomValue1 = outNo,
                    CustomDataRow = (this.dgvResult.Rows[e.RowIndex].DataBoundItem as DataRowView).Row as DataRow
                };
                // The grid is reloaded only when the detail form returns OK.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BindData();
                }

            }
        }

        /// <summary>
        /// Clicking a nonzero count opens a detail list for that bill; a count of zero does
        /// nothing.
        /// </summary>
        private void dgvResult_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against clicks before any data is bound and against header clicks.
            if (dgvResult.DataSource == null || dgvResult.Rows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }
            // Column 5 is exceptionQuantity; the form is given the title text and the bill number
            // read by column name.
            if (e.ColumnIndex == 5)
            {
                if (int.Parse(dgvResult.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) > 0)
                {
                    SendOutTempDetailForm frm = new SendOutTempDetailForm()
                    {
                        CustomValue1 = "异常明细",
                        CustomValue2 = dgvResult.Rows[e.RowIndex].Cells["outNo"].Value.ToString()
                    };
                    frm.ShowDialog();
                }
            }
            else if (e.ColumnIndex == 6)
            {
                if (int.Parse(dgvResult.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) > 0)
                {
                    SendOutTempDetailForm frm = new SendOutTempDetailForm()
                    {
                        CustomValue1 = "作废明细",
                        CustomValue2 = dgvResult.Rows[e.RowIndex].Cells["outNo"].Value.ToString()
                    };
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Besides real edits, BindData calls this directly for columns 5 and 6 of each row.
        /// </summary>
        private void dgvResult_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Nonzero exception or void counts are shown in red, after each fill and each edit.
            if (e.ColumnIndex == 5 || e.ColumnIndex == 6)
            {
                if (int.Parse(dgvResult.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) > 0)
                {
                    dgvResult.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Clears both child lists first, so a stale city or area never stays under a new province.
        /// </summary>
        private void cmbProvince_SelectedValueChanged(object sender, EventArgs e)
        {
            cmbCity.DataSource = null;
            cmbArea.DataSource = null;
            // Nothing is bound for -1 or an empty value. For a province value of 110000 the filter
            // text is "proNumber=110000", and the city list gets a 请选择 entry first.
            if (!Public.IsNullOrEmpty(cmbProvince.SelectedValue) && cmbProvince.SelectedValue.ToString() != "-1")
            {
                PageHelper.BindComboBox(cmbCity, Public.FilterDataTable(SysData.dtCity, "proNumber="+cmbProvince.SelectedValue), "cityNumber", "cityName", "请选择");
            }
        }

        /// <summary>
        /// Same cascade one level down: the area list is rebuilt from SysData.dtArea filtered by
        /// the selected city number.
        /// </summary>
        private void cmbCity_SelectedValueChanged(object sender, EventArgs e)
        {
            cmbArea.DataSource = null;
            if (!Public.IsNullOrEmpty(cmbCity.SelectedValue) && cmbCity.SelectedValue.ToString() != "-1")
            {
                PageHelper.BindComboBox(cmbArea,Public.FilterDataTable(SysData.dtArea, "cityNumber=" + cmbCity.SelectedValue), "areaNumber", "areaName", "请选择");
            }
        }

        /// <summary>
        /// Prints only the bills the user has ticked and passes their numbers to PrintForm as a
        /// single string.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Public.gridCheckStr reads dgvResult using the checkbox column Column1 and the outNo
            // column.
            string outNos = Public.gridCheckStr(dgvResult,"Column1","outNo");
            // If nothing is ticked, an error dialog is shown and no print form opens.
            if (Public.IsNullOrEmpty(outNos))
            {
                new Sunny.UI.UIForm().ShowErrorDialog("请选择要打印的出库单！", true);
                return;
            }
            PrintForm frm = new PrintForm()
            {
                CustomValue1 = outNos
            };
            // The print form is modal and its result is not checked, so the grid is not reloaded
            // afterwards.
            frm.ShowDialog();
        }
    }
}
