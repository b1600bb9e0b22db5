/*
 * Backs an inventory query screen. On load it fills the filter combo boxes and the store picker.
 * Each query turns the filter panel into a parameter list and sends it as a GET to
 * inventory/shelf, together with the pager's page number and size. Returned rows get readable
 * display columns built from raw codes and timestamps, are bound to dgvResult, and the footer
 * labels show totals from countInfo. Export sends the same filters without paging, applies the
 * same row mapping and writes a CSV. Rows ticked in the checkbox column feed the season-change
 * dialog and the change-log dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalleRen;
using Utils;

namespace WMS.inventory
{
    public partial class InventoryQueryUC : BaseControl
    {
        public InventoryQueryUC()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to the Load event in InitializeComponent. BindData skips any combo filter whose
        /// SelectedValue is null, so the bindings made here are what give those filters a value to
        /// send.
        /// </summary>
        public void InventoryQueryUC_Load(object sender, EventArgs e)
        {
            // The season-change button panel is shown only for warehouseRole 1 or when the role
            // menu list holds the code "26"; every other user has it hidden.
            if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("26"))
            {
                zgPanelChange.Visible = true;//适用季节
            }
            else
            {
                zgPanelChange.Visible = false;
            }
            // The grid columns are bound by DataPropertyName, so AutoGenerateColumns is turned off
            // to stop every returned JSON field from showing up as an extra column.
            dgvResult.AutoGenerateColumns = false;
            // Region items use id as value and spaceCode as text. BindData sends the visible text,
            // not the id, as the reservoir filter.
            PageHelper.BindComboBox(cmbWarehouseRegion, SysData.dtWarehouseSpace, "id", "spaceCode", "全部");
            // In each of these lists the "-1" entry means all. BindData treats any value below
            // zero as no filter, so the parameter is left out.
            PageHelper.BindComboBox(cmbAddService, PageHelper.InitDataTable("-1,全部", "0,无", "1,轮胎清洗", "2,轮胎保养"), "id", "name");
            PageHelper.BindComboBox(cmbIsDue, PageHelper.InitDataTable("-1,全部", "0,否", "1,是"), "id", "name");
            PageHelper.BindComboBox(cmbIsUp, PageHelper.InitDataTable("-1,全部", "0,未上架", "1,已上架"), "id", "name");
            // Season value 0 is labelled as empty. It counts as a real filter value because
            // BindData sends every value of zero or more.
            PageHelper.BindComboBox(cmbSeason, PageHelper.InitDataTable("-1,全部", "1,四季胎", "2,雪地胎", "0,空"), "id", "name");
            // The garage table is synced before it is attached to the store picker, which shows
            // the company column and returns number as SelectValue.
            SysFunc.SyncGarage();
            txtGuestName.DataSource = SysData.dtGarage;
            txtGuestName.TextMember = "company";
            txtGuestName.ValueMember = "number";
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ((MainForm)ParentForm).CloseMenu(this);
        }

        /// <summary>
        /// 库存查询
        /// </summary>
        private void BindData()
        {
            // Parameters start with the user's warehouse and isOut 1 on every query; all filters
            // below are appended only when their control has a value.
            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            pars.Add("isOut", 1);
            // Stays true unless a goods code or a bin code is entered. Either code switches the
            // time range off completely.
            bool filterByTime = true;
            // The date part comes from the date picker and the time part from the separate time
            // picker, e.g. "2021-09-16" + " 23:59:00".
            string startTime = dateStart.Value.ToString("yyyy-MM-dd") + startTimePicker.Value.ToString(" HH:mm:ss");
            // Example: dateEnd on 2021-09-20 with the end time picker at 23:59 gives "2021-09-20
            // 23:59:00". It is parsed back to a DateTime and turned into a timestamp only if the
            // end checkbox is ticked.
            string endTime = dateEnd.Value.ToString("yyyy-MM-dd") + endTimePicker.Value.ToString(" HH:mm:ss");
            if (txtGoodsCode.Text.Trim() != "")
            {
                filterByTime = false;
                // Strips a case-insensitive leading "no" plus one character (as in "NO:") from a
                // scanned code before sending it as idCode.
                string goodsCode = System.Text.RegularExpressions.Regex.Replace(txtGoodsCode.Text.Trim(), "^no.", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                pars.Add("idCode", goodsCode);
            }
            // A bin code is sent trimmed, and like the goods code it switches the unloading-time
            // range off.
            if (txtBinCode.Text.Trim() != "")
            {
                filterByTime = false;
                pars.Add("location", txtBinCode.Text.Trim());
            }
            // Each bound is checked on its own, so one end of the range can be set and the other
            // left open.
            if (filterByTime)
            {
                if (dateStart.Checked)
                {
                    pars.Add("unLoadTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                }
                if (dateEnd.Checked)
                {
                    pars.Add("unLoadTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
                }
            }
            // The null check covers a combo with no bound items. A value below zero is the "all"
            // entry and adds nothing.
            if ((cmbWarehouseRegion.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbWarehouseRegion.SelectedValue) >= 0))
            {
                pars.Add("reservoir", cmbWarehouseRegion.Text);
            }
            if ((cmbAddService.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbAddService.SelectedValue) >= 0))
            {
                pars.Add("vas", cmbAddService.SelectedValue);
            }
            // The emptiness test uses the untrimmed text, so input made only of spaces still sends
            // carNumber, as an empty string after Trim.
            if (txtCarNum.Text != "")
            {
                pars.Add("carNumber", txtCarNum.Text.Trim());
            }
            if ((cmbIsUp.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbIsUp.SelectedValue) >= 0))
            {
                pars.Add("status", cmbIsUp.SelectedValue);
            }
            // The due filter is sent only when car number, bin code and goods code are all exactly
            // empty. Any of those lookups ignores the due choice.
            if (txtCarNum.Text == string.Empty && txtBinCode.Text == string.Empty && txtGoodsCode.Text == string.Empty)
            {
                if ((cmbIsDue.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbIsDue.SelectedValue) >= 0))
                {
                    pars.Add("isDue", cmbIsDue.SelectedValue);
                }
            }
            if (txtGuestName.Text != "")
            {
                // A store picked from the list supplies SelectValue and is sent as guestNo. Text
                // typed without a pick is sent as a guestName match.
                if (string.IsNullOrEmpty(txtGuestName.SelectValue))
                {
                    pars.Add("guestName", txtGuestName.Text.Trim());
                }
                else
                {
                    pars.Add("guestNo", txtGuestName.SelectValue);
                }
            }
            if (txtModelType.Text.Trim() != "")
            {
                pars.Add("modelType", txtModelType.Text.Trim());
            }
            if ((cmbSeason.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbSeason.SelectedValue) >= 0))
            {
                pars.Add("season", cmbSeason.SelectedValue);
            }
            // PageIndex is set by btnQuery_Click (reset to 1) or by the pager event before
            // BindData runs, so the request always asks for the page the pager shows.
            pars.Add("currentPage", zgPager1.PageIndex);
            pars.Add("pageSize", zgPager1.PageSize);
            // hr starts as an empty result and is replaced inside the action. The checks below
            // read whatever it holds once AsyncAction returns.
            HttpResult hr = new HttpResult();
            LoadingFormHelper.AsyncAction(this, () =>
            {
                hr = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/" + "inventory/shelf", pars.ArrayToStringUnEncryption());
            }, "正在查询，请稍候...");
            // On failure the grid, record count and the three footer totals are all cleared, so no
            // figures from an earlier query stay on screen.
            if (hr == null || !hr.Success)
            {
                dgvResult.DataSource = null;
                zgPager1.RecordCount = 0;
                lb1.Text = "库存总数:" + 0;
                lb2.Text = "已上架:" + 0;
                lb3.Text = "未上架:" + 0;
                ClientHelper.ShowError(hr == null ? "查询错误" : "查询错误:" + hr.Message);
            }
            else
            {
                // The response info carries list (the rows), total (the record count for the
                // pager) and countInfo (the totals). countInfo is passed through JSON again to
                // read it as a dictionary.
                Dictionary<string, object> info = hr.InfoToArray();
                DataTable dt = JsonHelper.ToObject<DataTable>(info["list"]);
                Dictionary<string, object> count = JsonHelper.ToObject<Dictionary<string, object>>(JsonHelper.ToJson(info["countInfo"]));
                if (Public.HasMoreRow(dt))
                {
                    // The display columns are added only when the service did not return them. The
                    // grid binds to these names, so without them the bound cells would stay blank.
                    if (!dt.Columns.Contains("vas1"))
                    {
                        dt.Columns.Add("vas1");
                    }
                    if (!dt.Columns.Contains("tyreType1"))
                    {
                        dt.Columns.Add("tyreType1");
                    }
                    if (!dt.Columns.Contains("isDue1"))
                    {
                        dt.Columns.Add("isDue1");
                    }
                    if (!dt.Columns.Contains("status1"))
                    {
                        dt.Columns.Add("status1");
                    }
                    if (!dt.Columns.Contains("unLoadTime1"))
                    {
                        dt.Columns.Add("unLoadTime1");
                    }
                    if (!dt.Columns.Contains("season1"))
                    {
                        dt.Columns.Add("season1");
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Status "1" or "3" shows as on shelf and every other non-empty status as
                        // not on shelf. An empty status leaves status1 blank.
                        if (!Public.IsNullOrEmpty(dr["status"]))
                        {
                            if ((( dr["status"].ToString()) == "1") || ((dr["status"].ToString()) == "3"))//已上架
                            {
                                dr["status1"] = "已上架";
                            }
                            else
                            {
                                dr["status1"] = "未上架";
                            }
                        }
                        // Service codes outside 0 to 2 leave vas1 blank, as do unknown tyre type
                        // codes below.
                        if (!Public.IsNullOrEmpty(dr["vas"]))
                        {
                            if ((dr["vas"].ToString()) == "0")
                            {
                                dr["vas1"] = "无";
                            }
                            else if ((dr["vas"].ToString()) == "1")
                            {
                                dr["vas1"] = "轮胎清洗";
                            }
                            else if ((dr["vas"].ToString()) == "2")
                            {
                                dr["vas1"] = "轮胎保养";
                            }
                        }
                        if (!Public.IsNullOrEmpty(dr["tyreType"]))
                        {
                            if ((dr["tyreType"].ToString()) == "1")
                            {
                                dr["tyreType1"] = "通用轮胎";
                            }
                            else if ((dr["tyreType"].ToString()) == "2")
                            {
                                dr["tyreType1"] = "普通轮胎";
                            }
                            else if ((dr["tyreType"].ToString()) == "3")
                            {
                                dr["tyreType1"] = "防爆轮胎";
                            }
                        }
                        // When inputTime is empty, shelfTime is used as the start for both the due
                        // flag and the goods age.
                        if (dr["inputTime"].ToString() == "")
                        {
                            // 15552000000 is 180 × 86,400,000, so both timestamps are in
                            // milliseconds. A tyre stored 181 days ago differs by 15,638,400,000
                            // and shows "是". One stored exactly 180 days ago is not greater and
                            // shows "否".
                            if (((Public.DateTimeToTimeStamp(DateTime.Now) - (Public.StrToInt64(dr["shelfTime"].ToString())))) > 15552000000L )//当前时间戳与入库时间戳相减 大于 180天
                            {
                                dr["isDue1"] = "是";
                            }
                            else
                            {
                                dr["isDue1"] = "否";
                            }
                        }
                        else
                        {
                            if (((Public.DateTimeToTimeStamp(DateTime.Now) - (Public.StrToInt64(dr["inputTime"].ToString())))) > 15552000000L)//当前时间戳与入库时间戳相减 大于 180天
                            {
                                dr["isDue1"] = "是";
                            }
                            else
                            {
                                dr["isDue1"] = "否";
                            }
                        }

                        if (dr["inputTime"].ToString() == "")
                        {
                            // Whole days plus one, so a tyre stored 10 hours ago has age 1 and one
                            // stored 3.5 days ago has age 4.
                            dr["goodsAge"] = DateTime.Now.Subtract(Public.TimeStampToDateTime(Public.StrToInt64(dr["shelfTime"].ToString()))).Days + 1;
                        }
                        else
                        {
                            dr["goodsAge"] = DateTime.Now.Subtract(Public.TimeStampToDateTime(Public.StrToInt64(dr["inputTime"].ToString()))).Days + 1;
                        }

                        // unLoadTime1 stays blank when the row has no unloading time, so the
                        // unloading-time column can show an empty cell.
                        if (!Public.IsNullOrEmpty(dr["unLoadTime"]))
                        {

                            dr["unLoadTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["unLoadTime"].ToString()));
                        }

                        // Only "1" and "2" get a label. Any other non-empty code, including 0,
                        // becomes an empty string. An empty source leaves season1 unset.
                        if (!Public.IsNullOrEmpty(dr["season"]))
                        {
                            if ((dr["season"].ToString()) == "1")
                            {
                                dr["season1"] = "四季胎";
                            }
                            else if ((dr["season"].ToString()) == "2")
                            {
                                dr["season1"] = "雪地胎";
                            }
                            else
                            {
                                dr["season1"] = "";
                            }
                        }
                    }
                    // The pager count comes from total, falling back to 0, not from the number of
                    // rows on this page.
                    zgPager1.RecordCount = ObjectDo.ObjectToInt(info["total"], 0);
                    // A null total is shown as 0. The on-shelf and off-shelf totals below are read
                    // without this guard.
                    if(count["sumInventory"]==null)
                    {
                        lb1.Text = "库存总数:" + 0;
                    }
                    else
                    {
                        lb1.Text = "库存总数:" + count["sumInventory"].ToString();
                    }
                    
                    lb2.Text = "已上架:" + count["sumOn"].ToString();
                    lb3.Text = "未上架:" + count["sumNotOn"].ToString();
                }
                else
                {
                    // When the list comes back without rows, the counters are zeroed but dt is
                    // still bound below, so the grid shows an empty result.
                    zgPager1.RecordCount = 0;
                    lb1.Text = "库存总数:" + 0;
                    lb2.Text = "已上架:" + 0;
                    lb3.Text = "未上架:" + 0;
                }
                dgvResult.DataSource = dt;

            }
            // The store picker's drop-down grid may still be open after the query, so it is hidden
            // and focus moves back to this control.
            if (txtGuestName.FrmShowGrid != null)
            {
                txtGuestName.FrmShowGrid.Hide();
            }
            this.Focus();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The panel reset alone does not untick the date checkboxes, so they are cleared here
            // to drop the time range from the next query.
            panelQuery.Reset();
            dateStart.Checked = dateEnd.Checked = false;
        }

        /// <summary>
        /// Builds the same filters as BindData but adds no currentPage or pageSize, so
        /// GetExportData receives the full filter set with no page limit.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            pars.Add("isOut", 1);
            bool filterByTime = true;
            string startTime = dateStart.Value.ToString("yyyy-MM-dd") + startTimePicker.Value.ToString(" HH:mm:ss");
            string endTime = dateEnd.Value.ToString("yyyy-MM-dd") + endTimePicker.Value.ToString(" HH:mm:ss");
            if (txtGoodsCode.Text.Trim() != "")
            {
                filterByTime = false;
                // Without a start anchor, every case-insensitive "no" plus the character after it
                // is removed from anywhere in the code, not only at the start as in BindData.
                string goodsCode = System.Text.RegularExpressions.Regex.Replace(txtGoodsCode.Text.Trim(), "no.", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                pars.Add("idCode", goodsCode);
            }
            if (txtBinCode.Text.Trim() != "")
            {
                filterByTime = false;
                pars.Add("location", txtBinCode.Text.Trim());
            }

            if (filterByTime)
            {
                if (dateStart.Checked)
                {
                    pars.Add("unLoadTimeStart", Public.DateTimeToTimeStamp(Convert.ToDateTime(startTime)));
                }
                if (dateEnd.Checked)
                {
                  
                    pars.Add("unLoadTimeEnd", Public.DateTimeToTimeStamp(Convert.ToDateTime(endTime)));
                }
            }
            if ((cmbWarehouseRegion.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbWarehouseRegion.SelectedValue) >= 0))
            {
                pars.Add("reservoir", cmbWarehouseRegion.Text);
            }
            if ((cmbAddService.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbAddService.SelectedValue) >= 0))
            {
                pars.Add("vas", cmbAddService.SelectedValue);
            }
            if (txtCarNum.Text != "")
            {
                pars.Add("carNumber", txtCarNum.Text.Trim());
            }
            if ((cmbIsUp.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbIsUp.SelectedValue) >= 0))
            {
                pars.Add("status", cmbIsUp.SelectedValue);
            }
            if (txtCarNum.Text == string.Empty && txtBinCode.Text == string.Empty && txtGoodsCode.Text == string.Empty)
            {
                if ((cmbIsDue.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbIsDue.SelectedValue) >= 0))
                {
                    pars.Add("isDue", cmbIsDue.SelectedValue);
                }
            }
            if (txtGuestName.Text != "")
            {
                if (string.IsNullOrEmpty(txtGuestName.SelectValue))
                {
                    pars.Add("guestName", txtGuestName.Text.Trim());
                }
                else
                {
                    pars.Add("guestNo", txtGuestName.SelectValue);
                }
            }
            if (txtModelType.Text.Trim() != "")
            {
                pars.Add("modelType", txtModelType.Text.Trim());
            }
            if ((cmbSeason.SelectedValue != null) && (ObjectDo.ObjectToInt(cmbSeason.SelectedValue) >= 0))
            {
                pars.Add("season", cmbSeason.SelectedValue);
            }
            // Rows come back as a DataTable. The rest of the method runs only when it has rows, so
            // an empty result writes no file.
            DataTable dt = new ExportHelper().GetExportData("api/inventory/shelf", pars);
            if (Public.HasMoreRow(dt))
            {
                if (!dt.Columns.Contains("vas1"))
                {
                    dt.Columns.Add("vas1");
                }
                if (!dt.Columns.Contains("tyreType1"))
                {
                    dt.Columns.Add("tyreType1");
                }
                if (!dt.Columns.Contains("isDue1"))
                {
                    dt.Columns.Add("isDue1");
                }
                if (!dt.Columns.Contains("status1"))
                {
                    dt.Columns.Add("status1");
                }
                if (!dt.Columns.Contains("unLoadTime1"))
                {
                    dt.Columns.Add("unLoadTime1");
                }
                if (!dt.Columns.Contains("season1"))
                {
                    dt.Columns.Add("season1");
                }
                foreach (DataRow dr in dt.Rows)
                {
                    // Only the export prefixes the production date with "~"; the on-screen grid
                    // shows it unchanged.
                    if (!Public.IsNullOrEmpty(dr["productionTime"]))
                    {
                        dr["productionTime"] = "~" + dr["productionTime"].ToString();
                    }
                    if (!Public.IsNullOrEmpty(dr["status"]))
                    {
                        if ((dr["status"].ToString() == "1") || (dr["status"].ToString() == "3"))//已上架
                        {
                            dr["status1"] = "已上架";
                        }
                        else
                        {
                            dr["status1"] = "未上架";
                        }
                    }
                   
                    if (!Public.IsNullOrEmpty(dr["vas"]))
                    {
                        if ((dr["vas"].ToString()) == "0")
                        {
                            dr["vas1"] = "无";
                        }
                        else if ((dr["vas"].ToString()) == "1")
                        {
                            dr["vas1"] = "轮胎清洗";
                        }
                        else if ((dr["vas"].ToString()) == "2")
                        {
                            dr["vas1"] = "轮胎保养";
                        }
                    }
                    if (!Public.IsNullOrEmpty(dr["tyreType"]))
                    {
                        if ((dr["tyreType"].ToString()) == "1")
                        {
                            dr["tyreType1"] = "通用轮胎";
                        }
                        else if ((dr["tyreType"].ToString()) == "2")
                        {
                            dr["tyreType1"] = "普通轮胎";
                        }
                        else if ((dr["tyreType"].ToString()) == "3")
                        {
                            dr["tyreType1"] = "防爆轮胎";
                        }
                    }
                    if (dr["inputTime"].ToString() == "")
                    {
                        if ((Public.DateTimeToTimeStamp(DateTime.Now) - (Public.StrToInt64(dr["shelfTime"].ToString()))) > 15552000000L)//当前时间戳与入库时间戳相减 大于 180天
                        {
                            dr["isDue1"] = "是";
                        }
                        else
                        {
                            dr["isDue1"] = "否";
                        }
                    }
                    else
                    {
                        if ((Public.DateTimeToTimeStamp(DateTime.Now) - (Public.StrToInt64(dr["inputTime"].ToString()))) > 15552000000L)//当前时间戳与入库时间戳相减 大于 180天
                        {
                            dr["isDue1"] = "是";
                        }
                        else
                        {
                            dr["isDue1"] = "否";
                        }
                    }
                    if (dr["inputTime"].ToString() == "")
                    {
                        dr["goodsAge"] = DateTime.Now.Subtract(Public.TimeStampToDateTime(Public.StrToInt64(dr["shelfTime"].ToString()))).Days + 1;
                    }
                    else
                    {
                        dr["goodsAge"] = DateTime.Now.Subtract(Public.TimeStampToDateTime(Public.StrToInt64(dr["inputTime"].ToString()))).Days + 1;
                    }
                    if (!Public.IsNullOrEmpty(dr["unLoadTime"]))
                    {

                        dr["unLoadTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["unLoadTime"].ToString()));
                    }
                    if (!Public.IsNullOrEmpty(dr["season"]))
                    {
                        if ((dr["season"].ToString()) == "1")
                        {
                            dr["season1"] = "四季胎";
                        }
                        else if ((dr["season"].ToString()) == "2")
                        {
                            dr["season1"] = "雪地胎";
                        }
                        else
                        {
                            dr["season1"] = "";
                        }
                    }
                }
                // Each visible grid column whose data field exists in dt has that field renamed to
                // the column's header text. A header that is already a column name is skipped, so
                // a clash never makes two columns share one name.
                foreach (DataGridViewColumn dgvColumn in dgvResult.Columns)
                {
                    if (dgvColumn.Visible)
                    {
                        if (dt.Columns.Contains(dgvColumn.DataPropertyName))
                        {
                            if (!dt.Columns.Contains(dgvColumn.HeaderText))
                            {
                                if (dgvColumn.Visible)
                                {
                                    dt.Columns[dgvColumn.DataPropertyName].ColumnName = dgvColumn.HeaderText;
                                }
                            }
                        }
                    }
                }

                // Walks backwards because columns are removed while iterating. Any column whose
                // name has no Chinese character is dropped, which removes the raw codes and hidden
                // fields such as orderNo and season that were not renamed.
                for (int i = dt.Columns.Count - 1; i >= 0; i--)
                {
                    if (!Public.HasChinese(dt.Columns[i].ColumnName))
                    {
                        dt.Columns.Remove(dt.Columns[i].ColumnName);
                    }
                }
                // Column order is arranged against dgvResult before the CSV is written under the
                // name 库存查询.
                PageHelper.DataTableSetOrdinal(dt, dgvResult);
                new ExportHelper().ExportCSV(dt, "库存查询");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query always starts at page 1 so that changed filters are not applied to a
            // page number from an earlier result.
            zgPager1.PageIndex = 1;
            BindData();
        }

        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            // The new page index is stored before BindData so the request sends it as currentPage.
            zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }

        #region 快捷键事件处理

        /// <summary>
        /// 处理快捷键事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base result is ignored. Enter and Escape below are handled in addition to
            // whatever the base class does.
            base.ProcessCmdKey(ref msg, keyData);

            const int WM_KEYDOWN = 0x100;
            const int WM_SYSKEYDOWN = 0x104;
            bool result = false;
            // Only key-down messages are handled, including those sent with Alt held, so each
            // press runs the action once.
            if ((msg.Msg == WM_KEYDOWN) || (msg.Msg == WM_SYSKEYDOWN))
            {
                switch (keyData)
                {
                    // Enter runs the same path as the query button, resetting to page 1. result
                    // stays false, so the key is reported as not handled.
                    case Keys.Return:                                      // YES
                        btnQuery_Click(null, null);
                        result = false;
                        break;
                    case Keys.Escape:                                       // ESC
                        // Escape resets the filter panel but, unlike btnReset_Click, leaves the
                        // date checkboxes as they are.
                        panelQuery.Reset();
                        break;
                }
            }

            // result is false on every path, so this method never marks a key as consumed.
            return result;
        }
        #endregion


        /// <summary>
        /// 调整适用季节
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChange_Click(object sender, EventArgs e)
        {
            // Rows are matched by the checkbox column Column17. Only the first checked row of each
            // order number adds that number.
            string season = "0";
            List<string> li = new List<string>();
            foreach (DataGridViewRow row in dgvResult.Rows)
            {
                if (ObjectDo.ObjectToBool(row.Cells["Column17"].Value))
                {
                    if (!li.Contains(ObjectDo.ObjectToString(row.Cells["orderNo"].Value)))
                    {
                        li.Add(ObjectDo.ObjectToString(row.Cells["orderNo"].Value));
                        // Overwritten for each new order number, so the dialog receives the season
                        // of the last distinct order found in grid order.
                        season= ObjectDo.ObjectToString(row.Cells["season"].Value).ToString();
                    }
                }
            }
            if (li.Count <= 0)
            {
                ClientHelper.ShowError("请选择要操作的数据！");
                return;
            }
            ChangeTyreSeasonForm frm = new ChangeTyreSeasonForm();
            // Order numbers are passed as one comma-joined string, e.g. "A1,A2" for two distinct
            // checked orders.
            frm.CustomValue1 = string.Join(",", li.ToArray()); 
            frm.CustomValue2 = season;
            // The grid is reloaded only when the dialog closes with OK, so a cancelled dialog
            // keeps the current page as it is.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }


        /// <summary>
        /// 调整记录按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeRecord_Click(object sender, EventArgs e)
        {
            // Checked rows are reduced to distinct identification codes, so several rows with the
            // same code count as one selection.
            List<string> li = new List<string>();
            foreach (DataGridViewRow row in dgvResult.Rows)
            {
                if (ObjectDo.ObjectToBool(row.Cells["Column17"].Value))
                {
                    if (!li.Contains(ObjectDo.ObjectToString(row.Cells["idCode"].Value)))
                    {
                        li.Add(ObjectDo.ObjectToString(row.Cells["idCode"].Value));
                    }
                }
            }
            if (li.Count <= 0)
            {
                ClientHelper.ShowError("请选择要操作的数据！");
                return;
            }
            // Exactly one distinct code is allowed. None or more than one shows an error and no
            // dialog opens.
            if (li.Count>1)
            {
                ClientHelper.ShowError("操作记录不支持批量查询，请重新选择！");
                return;
            }
            ChangeSeasonLogForm frm = new ChangeSeasonLogForm();
            // The single code is passed to the log dialog, which is shown modally. Nothing is
            // reloaded afterwards.
            frm.CustomValue1 = li[0].ToString();
            frm.ShowDialog(); 
        }
    }
}
