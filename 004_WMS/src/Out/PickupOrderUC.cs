/*
 * Lists pickup orders for the current warehouse page by page, exports the matching set to CSV, and
 * turns checked orders into outbound bills. The query panel's controls feed BindData and
 * btnExcel_Click, which build the same kind of Pars filter set and call the listFetchTyreOrder
 * endpoint. Both reshape the returned DataTable the same way: they add display columns such as
 * planSendTime1 and orderType1, which the grid columns bind to by DataPropertyName. The pager, the
 * query button, the Enter key, a successful bill creation and an OK from the detail dialog all end
 * in BindData. The province, city and area combos cascade.
 */
using ZalleRen;
using static ZalleRen.BaseHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Utils;
namespace WMS.Out
{ 
    public partial class PickupOrderUC : BaseControl
    {
        public PickupOrderUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing is
        /// true, and the base control is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is turned off first, so only the designer's columns appear and the
        /// extra fields returned by the server stay hidden. The bound id values are what BindData
        /// later sends as orderType and orderStatus. cmbDate is a DropDownList, so setting its Text
        /// picks the first item, which BindData treats as the planned send time range.
        /// </summary>
        private void PickupOrderUC_Load(object sender, EventArgs e)
        {
            this.dgvResult.AutoGenerateColumns = false;
            PageHelper.BindComboBox(cmbType, PageHelper.InitDataTable("-1,全部", "1,B2B", "3,B2C"), "id", "name");
            PageHelper.BindComboBox(cmbStatus, PageHelper.InitDataTable("-1,全部", "1,待生成", "2,已生成"), "id", "name");
            cmbDate.Text = "送达时间";
            PageHelper.BindComboBox(cmbProvince, SysData.dtProvince, "proNumber", "proName", "全部");
            // SysFunc.SyncGarage runs before txtGuestName is bound to SysData.dtGarage, so the
            // dropdown is filled from the table after that call. Its "company" column becomes the
            // shown text and "number" becomes SelectValue, which BindData sends as garageNo.
            SysFunc.SyncGarage();
            txtGuestName.DataSource = SysData.dtGarage;
            txtGuestName.TextMember = "company";
            txtGuestName.ValueMember = "number";
        }

        /// <summary>
        /// Assumes the control is hosted in MainForm; ParentForm is cast directly and asked to
        /// close this menu page.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ((MainForm)ParentForm).CloseMenu(this);
        }

        /// <summary>
        /// panelQuery.Reset runs first, and the time pickers are then set again afterwards. This
        /// gives a full-day window of 00:00:00 to 23:59:59 on the current date, whatever Reset left
        /// in them.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            panelQuery.Reset();
            startTimePicker.Value = Sunny.UI.DateTimeEx.SetTime(DateTime.Now, 0, 0, 0);
            endTimePicker.Value = Sunny.UI.DateTimeEx.SetTime(DateTime.Now, 23, 59, 59);
        }

        /// <summary>
        /// Sets the page to 1 before querying, because BindData sends zgPager1.PageIndex as
        /// currentPage; a new filter would otherwise open on the old page.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            zgPager1.PageIndex = 1;
            BindData();
        }

        /// <summary>
        /// Copies the new index into the pager before BindData, which reads PageIndex rather than
        /// the event args.
        /// </summary>
        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }

        /// <summary>
        /// Only the two date pickers are compared here; the time pickers are left out of the check.
        /// A span of 31 days passes, and 32 days shows a message and sends no request.
        /// </summary>
        private void BindData()
        {
            TimeSpan ts = dateEnd.Value - dateStart.Value;
            if (ts.TotalDays > 31)
            {
                ClientHelper.ShowMsg("查询日期间隔不超过31天");
                return;
            }
            // Joins the date part with the time picker's clock part. A date of yyyy-MM-dd and a
            // time of 08:30 give "yyyy-MM-dd 08:30:00", which Convert.ToDateTime parses back
            // below.
            string startTime = dateStart.Value.ToString("yyyy-MM-dd") + startTimePicker.Value.ToString(" HH:mm:ss");
            string endTime = dateEnd.Value.ToString("yyyy-MM-dd") + endTimePicker.Value.ToString(" HH:mm:ss");
            Pars p = new Pars();
            p.Add("warehouseId", SysData.Warehouse.id);
            p.Add("userId", SysData.User.id);
            // cmbDate selects which pair of timestamp parameters carries the range. If its text
            // matches none of the three items, no time filter is sent at all.
            if (cmbDate.Text == "送达时间")
            {
                p.Add("planSendTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                p.Add("planSendTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "下单时间")
            {
                p.Add("createTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                p.Add("createTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "生成时间")
            {
                p.Add("outCreateTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                p.Add("outCreateTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            if (txtOrderNo.Text.Trim() != "")
            {
                p.Add("fetchNo", txtOrderNo.Text.Trim());
            }
            // If the text was typed but not picked from the dropdown, SelectValue is empty and the
            // trimmed text is sent as company. A picked entry sends its garage number as garageNo
            // instead. The outer check compares untrimmed text, so text made only of spaces takes
            // the company branch with an empty value.
            if (txtGuestName.Text != "")
            {
                if (string.IsNullOrEmpty(this.txtGuestName.SelectValue))
                {
                    p.Add("company", this.txtGuestName.Text.Trim());
                }
                else
                {
                    p.Add("garageNo", this.txtGuestName.SelectValue);
                }
            }


            if (txtCarMobile.Text.Trim() != "")
            {
                p.Add("carOwnerPhone", txtCarMobile.Text.Trim());
            }
            // Each combo filter is added only when Public.isNaturalInt accepts its SelectedValue.
            // The "-1" all-entries item and the unbound city and area combos go through the same
            // check.
            if (Public.isNaturalInt(cmbStatus.SelectedValue))
            {
                p.Add("orderStatus", cmbStatus.SelectedValue);
            }
            if (Public.isNaturalInt(cmbType.SelectedValue))
            {
                p.Add("orderType", cmbType.SelectedValue);
            }
            if (Public.isNaturalInt(cmbProvince.SelectedValue))
            {
                p.Add("receiveProCode", cmbProvince.SelectedValue);
            }
            if (Public.isNaturalInt(cmbCity.SelectedValue))
            {
                p.Add("receiveCityCode", cmbCity.SelectedValue);
            }
            if (Public.isNaturalInt(cmbArea.SelectedValue))
            {
                p.Add("receiveAreaCode", cmbArea.SelectedValue);
            }
            if (txtCarNumber.Text.Trim() != "")
            {
                p.Add("carNumber", txtCarNumber.Text.Trim());
            }
            p.Add("currentPage", zgPager1.PageIndex);
            p.Add("pageSize", zgPager1.PageSize);
            // hr is assigned inside the lambda and read right after LoadingFormHelper.AsyncAction
            // returns. The code relies on the request having finished by then.
            HttpResult hr = new HttpResult();
            LoadingFormHelper.AsyncAction(this, new Action(
                () =>
                {
                    hr = Utils.HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/wms/warehouse/bin/v1/listFetchTyreOrder", p.ArrayToStringUnEncryption());
                }), "正在查询，请稍候...");
            // On failure the grid is emptied and the method returns, so the pager and the count
            // labels keep their earlier values.
            if (hr == null || !hr.Success)
            {
                dgvResult.DataSource = null;
                ClientHelper.ShowError(hr == null ? ("查询错误") : ("查询错误:" + hr.Message));
                return;
            }
            var o = hr.InfoToArray();

            var dt = JsonHelper.ToObject<DataTable>(o["list"]);
            // The display columns are added only when missing, because writing dr["x"] to a column
            // the table lacks throws. The grid columns with these DataPropertyNames would
            // otherwise show nothing.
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
                if (!dt.Columns.Contains("outCreateTime1"))
                {
                    dt.Columns.Add("outCreateTime1");
                }
                if (!dt.Columns.Contains("orderStatus1"))
                {
                    dt.Columns.Add("orderStatus1");
                }
                if (!dt.Columns.Contains("orderType1"))
                {
                    dt.Columns.Add("orderType1");
                }
                if (!dt.Columns.Contains("receiveAddress1"))
                {
                    dt.Columns.Add("receiveAddress1");
                }
                if (!dt.Columns.Contains("carOwnerPhone1"))
                {
                    dt.Columns.Add("carOwnerPhone1");
                }
                foreach (DataRow dr in dt.Rows)
                {
                    if (!Public.IsNullOrEmpty(dr["createTime"]))
                    {
                        dr["createTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["createTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(dr["planSendTime"]))
                    {
                        dr["planSendTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["planSendTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(dr["outCreateTime"]))
                    {
                        dr["outCreateTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["outCreateTime"].ToString()));
                    }
                    // Only codes "1" and "2" get a status text; any other code leaves orderStatus1
                    // empty in the grid.
                    if (!Public.IsNullOrEmpty(dr["orderStatus"]))
                    {
                        if (dr["orderStatus"].ToString() == "1")
                        {
                            dr["orderStatus1"] = "待生成";
                        }
                        else if (dr["orderStatus"].ToString() == "2")
                        {
                            dr["orderStatus1"] = "已生成";
                        }
                    }
                    if (!Public.IsNullOrEmpty(dr["orderType"]))
                    {
                        if (dr["orderType"].ToString() == "1")
                        {
                            dr["orderType1"] = "B2B";
                        }
                        else if (dr["orderType"].ToString() == "2")
                        {
                            dr["orderType1"] = "B2B补发";
                        }
                        else if (dr["orderType"].ToString() == "3")
                        {
                            dr["orderType1"] = "B2C";
                        }
                        else if (dr["orderType"].ToString() == "4")
                        {
                            dr["orderType1"] = "B2C补发";
                        }
                    }
                    // orderType "1" and "2" blank the shown phone. Every other value, an empty
                    // orderType included, copies carOwnerPhone as it is.
                    if (dr["orderType"].ToString() == "1" || dr["orderType"].ToString() == "2")
                    {
                        dr["carOwnerPhone1"] = "";
                    }
                    else
                    {
                        dr["carOwnerPhone1"] = dr["carOwnerPhone"];
                    }
                    // The parts are joined with no separator: province "A", city "B", area "C" and
                    // address "D" give "ABCD". A DBNull part becomes "" through ToString. A
                    // missing column throws.
                    dr["receiveAddress1"] = dr["receiveProName"].ToString() + dr["receiveCityName"].ToString() + dr["receiveAreaName"].ToString() + dr["receiveAddress"].ToString();
                }

                // countInfo is round-tripped through JSON so its fields can be read as a
                // dictionary. It is read only when rows came back; an empty result resets both
                // labels to 0 without reading it.
                Dictionary<string, object> countInfo = JsonHelper.ToObject<Dictionary<string, object>>(JsonHelper.ToJson(o["countInfo"]));
                lb1.Text = "取货单:" + countInfo["fetchTyreOrderCount"].ToString();
                lb2.Text = "取货数量:" + countInfo["sumQuantity"].ToString();
            }
            else
            {
                lb1.Text = "取货单:0";
                lb2.Text = "取货数量:0";
            }
            dgvResult.DataSource = dt;
            // The total falls back to 0 when it cannot be converted, which gives the pager an
            // empty record count.
            zgPager1.RecordCount = ObjectDo.ObjectToInt(o["total"], 0);
            // Closes txtGuestName's dropdown grid if it is open, then moves focus back to the
            // control.
            if (txtGuestName.FrmShowGrid != null)
            {
                txtGuestName.FrmShowGrid.Hide();
            }
            this.Focus();
        }

        /// <summary>
        /// Uses the same 31-day check and time range as BindData but sends no currentPage or
        /// pageSize. ExportHelper.GetExportData fetches the rows for the whole filter.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            TimeSpan ts = dateEnd.Value - dateStart.Value;
            if (ts.TotalDays > 31)
            {
                ClientHelper.ShowMsg("查询日期间隔不超过31天");
                return;
            }
            string startTime = dateStart.Value.ToString("yyyy-MM-dd") + startTimePicker.Value.ToString(" HH:mm:ss");
            string endTime = dateEnd.Value.ToString("yyyy-MM-dd") + endTimePicker.Value.ToString(" HH:mm:ss");
            Pars p = new Pars();
            p.Add("warehouseId", SysData.Warehouse.id);
            p.Add("userId", SysData.User.id);
            if (cmbDate.Text == "送达时间")
            {
                p.Add("planSendTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                p.Add("planSendTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "下单时间")
            {
                p.Add("createTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                p.Add("createTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            else if (cmbDate.Text == "生成时间")
            {
                p.Add("outCreateTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                p.Add("outCreateTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
            }
            if (txtOrderNo.Text.Trim() != "")
            {
                p.Add("fetchNo", txtOrderNo.Text.Trim());
            }
            // Unlike BindData, the export always sends the trimmed guest text as company and never
            // sends garageNo.
            if (txtGuestName.Text.Trim() != "")
            {
                p.Add("company", txtGuestName.Text.Trim());
            }
            if (txtCarMobile.Text.Trim() != "")
            {
                p.Add("carOwnerPhone", txtCarMobile.Text.Trim());
            }
            if (Public.isNaturalInt(cmbStatus.SelectedValue))
            {
                p.Add("orderStatus", cmbStatus.SelectedValue);
            }
            if (Public.isNaturalInt(cmbType.SelectedValue))
            {
                p.Add("orderType", cmbType.SelectedValue);
            }
            if (Public.isNaturalInt(cmbProvince.SelectedValue))
            {
                p.Add("receiveProCode", cmbProvince.SelectedValue);
            }
            if (Public.isNaturalInt(cmbCity.SelectedValue))
            {
                p.Add("receiveCityCode", cmbCity.SelectedValue);
            }
            if (Public.isNaturalInt(cmbArea.SelectedValue))
            {
                p.Add("receiveAreaCode", cmbArea.SelectedValue);
            }
            if (txtCarNumber.Text.Trim() != "")
            {
                p.Add("carNumber", txtCarNumber.Text.Trim());
            }
            ExportHelper export = new ExportHelper();
            var dt = export.GetExportData("api/wms/warehouse/bin/v1/listFetchTyreOrder", p);
            // An empty result writes no file and shows no message.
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
                if (!dt.Columns.Contains("outCreateTime1"))
                {
                    dt.Columns.Add("outCreateTime1");
                }
                if (!dt.Columns.Contains("orderStatus1"))
                {
                    dt.Columns.Add("orderStatus1");
                }
                if (!dt.Columns.Contains("orderType1"))
                {
                    dt.Columns.Add("orderType1");
                }
                if (!dt.Columns.Contains("receiveAddress1"))
                {
                    dt.Columns.Add("receiveAddress1");
                }
                if (!dt.Columns.Contains("carOwnerPhone1"))
                {
                    dt.Columns.Add("carOwnerPhone1");
                }
                foreach (DataRow dr in dt.Rows)
                {
                    if (!Public.IsNullOrEmpty(dr["createTime"]))
                    {
                        dr["createTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["createTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(dr["planSendTime"]))
                    {
                        dr["planSendTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["planSendTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(dr["outCreateTime"]))
                    {
                        dr["outCreateTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["outCreateTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(dr["orderStatus"]))
                    {
                        if (dr["orderStatus"].ToString() == "1")
                        {
                            dr["orderStatus1"] = "待生成";
                        }
                        else if (dr["orderStatus"].ToString() == "2")
                        {
                            dr["orderStatus1"] = "已生成";
                        }
                    }
                    if (!Public.IsNullOrEmpty(dr["orderType"]))
                    {
                        if (dr["orderType"].ToString() == "1")
                        {
                            dr["orderType1"] = "B2B";
                        }
                        else if (dr["orderType"].ToString() == "2")
                        {
                            dr["orderType1"] = "B2B补发";
                        }
                        else if (dr["orderType"].ToString() == "3")
                        {
                            dr["orderType1"] = "B2C";
                        }
                        else if (dr["orderType"].ToString() == "4")
                        {
                            dr["orderType1"] = "B2C补发";
                        }
                    }
                    if (dr["orderType"].ToString() == "1" || dr["orderType"].ToString() == "2")
                    {
                        dr["carOwnerPhone1"] = "";
                    }
                    else
                    {
                        dr["carOwnerPhone1"] = dr["carOwnerPhone"];
                    }
                    dr["receiveAddress1"] = dr["receiveProName"].ToString() + dr["receiveCityName"].ToString() + dr["receiveAreaName"].ToString() + dr["receiveAddress"].ToString();
                }
                // Each visible grid column whose bound field exists is renamed to its header text,
                // unless a column already carries that header. Column1 is skipped because no
                // DataPropertyName is set for it.
                foreach (DataGridViewColumn item in dgvResult.Columns)
                {
                    //判断列是否在 数据源中有定义
                    if (dt.Columns.Contains(item.DataPropertyName) && !dt.Columns.Contains(item.HeaderText) && item.Visible)
                    {

                        dt.Columns[item.DataPropertyName].ColumnName = item.HeaderText;
                    }
                }
                //移除未匹配字段
                for (int i = dt.Columns.Count - 1; i >= 0; i--)
                {
                    if (!Public.HasChinese(dt.Columns[i].ColumnName))
                    {
                        dt.Columns.Remove(dt.Columns[i].ColumnName);
                    }
                }
                // The trimmed table and the grid go to PageHelper.DataTableSetOrdinal, then a
                // second ExportHelper writes the CSV.
                PageHelper.DataTableSetOrdinal(dt, this.dgvResult);
                ExportHelper export2 = new ExportHelper();
                export2.ExportCSV(dt, "取货单");
            }
        }

        /// <summary>
        /// The base handler runs first, and the method then returns false whatever key was pressed.
        /// 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN message ids. Enter runs a query
        /// from page 1 and Escape resets the filters, from anywhere inside this control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            base.ProcessCmdKey(ref msg, keyData);
            int WM_KEYDOWN = 256;
            int WM_SYSKEYDOWN = 260;
            bool result = false;

            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                        btnQuery_Click(null, null);
                        break;
                    case Keys.Escape:
                        btnReset_Click(null, null);
                        break;
                    default:
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Collects the fetchNo of every checked row. If any checked row already has an outNo, the
        /// whole batch is refused before any request is sent.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            List<string> fetchNos = new List<string>();
            foreach (DataGridViewRow item in dgvResult.Rows)
            {
                if (ObjectDo.ObjectToBool(item.Cells["Column1"].Value))
                {
                    if (!string.IsNullOrEmpty(item.Cells["outNo"].Value.ToString()))
                    {
                        ClientHelper.ShowError("只能生成未生成出库单的取货单");
                        return;
                    }
                    fetchNos.Add(ObjectDo.ObjectToString(item.Cells["fetchNo"].Value));
                }
            }
            // This check also makes sure nos is non-empty, so the Remove below never gets index
            // -1.
            if (fetchNos.Count <= 0)
            {
                ClientHelper.ShowError("请选择要出库的取货单！");
                return;
            }
            if (ClientHelper.ShowConfirm("确定生成出库单？"))
            {
                // Builds a comma list with a trailing comma that the Remove below cuts off. For
                // ["F1","F2"] the loop gives "F1,F2," and the parameter sent is "F1,F2".
                string nos = string.Empty;
                foreach (var item in fetchNos)
                {
                    nos += item + ",";
                }
                var p = new Pars();
                p.Add("userId", SysData.User.id);
                p.Add("fetchNos", nos.Remove(nos.Length - 1));
                p.Add("createUser", SysData.User.userName);
                HttpResult hr = Utils.HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/outbill/create", p.ArrayToStringUnEncryption());
                // A failed create clears the grid, so the user must query again to see any rows.
                if (hr == null || !hr.Success)
                {
                    dgvResult.DataSource = null;
                    ClientHelper.ShowError(hr == null ? ("服务器错误") : ("服务器错误:" + hr.Message));
                    return;
                }
                ClientHelper.ShowMsg("生成成功");
                // The refresh keeps the current page, because PageIndex is not reset here.
                BindData();
            }
        }

        /// <summary>
        /// A RowIndex or ColumnIndex of -1 means a header click and is ignored. Cells[1] is the
        /// fetchNo column by its position after the checkbox column, so reordering the designer
        /// columns changes what is passed as CustomValue1. The rebind runs only when the dialog
        /// returns OK.
        /// </summary>
        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                var key = dgvResult.Rows[e.RowIndex].Cells[1].Value.ToString();
                var frm = new PickupOrderDetailForm();
                frm.CustomValue1 = key;
                frm.CustomDataRow = (dgvResult.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BindData();
                }
            }
        }

        /// <summary>
        /// The city and area are both cleared first so that no stale child list survives a province
        /// change. Clearing cmbCity may also fire its own handler, which clears the area again.
        /// </summary>
        private void cmbProvince_SelectedValueChanged(object sender, EventArgs e)
        {
            cmbCity.DataSource = null;
            cmbArea.DataSource = null;
            // A null value or the "-1" all-entries item leaves the city combo unbound, so BindData
            // sends no city or area code.
            if (!Public.IsNullOrEmpty(this.cmbProvince.SelectedValue) && this.cmbProvince.SelectedValue.ToString() != "-1")
            {
                // The city rows are filtered by the selected proNumber, and a "请选择" item is added
                // at the top.
                PageHelper.BindComboBox(cmbCity, Public.FilterDataTable(SysData.dtCity, $"proNumber={cmbProvince.SelectedValue}"), "cityNumber", "cityName", "请选择");
            }
        }

        private void cmbCity_SelectedValueChanged(object sender, EventArgs e)
        {
            cmbArea.DataSource = null;
            // Works like the province handler one level down: the areas are filtered by
            // cityNumber, and an empty value or "-1" leaves cmbArea unbound.
            if (!Public.IsNullOrEmpty(this.cmbCity.SelectedValue) && this.cmbCity.SelectedValue.ToString() != "-1")
            {
                PageHelper.BindComboBox(cmbArea, Public.FilterDataTable(SysData.dtArea, $"cityNumber={cmbCity.SelectedValue}"), "areaNumber", "areaName", "请选择");
            }
        }
    }
}
