/*
 * Shows the detail lines of one temporary outbound order. On load it takes the order number from
 * CustomValue1 and header fields from CustomDataRow, queries the inventory-out API with the user,
 * warehouse and order number, and adds text columns that turn coded status, tyre type and season
 * values into readable labels before binding the table to the grid. The loaded table is kept in
 * dtMain. The Excel handler copies it, renames its columns to grid headers and exports it as CSV,
 * and the print handler opens a separate form for the same order number. CustomValue1 and
 * CustomDataRow must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using Utils;
using ZalleRen;

namespace WMS.Out
{
    public partial class TempOutDetailForm : BaseForm
    {
        /// <summary>
        /// Starts as an empty table, so the export handler can copy it even if loading never
        /// succeeds.
        /// </summary>
        DataTable dtMain = new DataTable();
        public TempOutDetailForm()
        {
            InitializeComponent();
            // Keeps the grid to the designer columns, which bind by DataPropertyName; otherwise
            // every field in the response would add a column.
            dgvResult.AutoGenerateColumns = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // For a form opened with ShowDialog, setting DialogResult closes it and returns Cancel
            // to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void TempOutDetailForm_Load(object sender, EventArgs e)
        {
            this.Title = CustomValue1 + "临时出库单明细";
            // Centers the title horizontally. For example, a form width of 1099 and a title width
            // of 84 give x = (1099 - 84) / 2 = 507.
            this.lblTitle.Location = new System.Drawing.Point((this.Width - lblTitle.Width) / 2, lblTitle.Location.Y);
            // CustomDataRow must contain deliveryPerson, remark and outTime1, or these lookups
            // throw.
            lbDeliveryPerson.Text = "配送司机:" + this.CustomDataRow["deliveryPerson"].ToString();
            lbRemark.Text = "备注:" + this.CustomDataRow["remark"].ToString();
            lbOutTime.Text = "出库时间:" + this.CustomDataRow["outTime1"].ToString();
            Pars pares = new Pars();
            pares.Add("userId", SysData.User.id);
            pares.Add("warehouseId", SysData.Warehouse.id.ToString());
            pares.Add("outOrderNo", CustomValue1);

            HttpResult result = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/inventory/out/query", pares.ArrayToStringUnEncryption());
            if (result != null)
            {
                if (result.Success)
                {
                    Dictionary<string, Object> dicRs = result.InfoToArray();
                    DataTable dt = JsonHelper.ToObject<DataTable>(dicRs["list"]);
                    if (Public.HasMoreRow(dt))
                    {
                        // The label columns are added only when missing, because the grid columns
                        // status1, tyreType1 and season1 bind to them by name.
                        if (!dt.Columns.Contains("outTime1"))
                        {
                            dt.Columns.Add("outTime1");
                        }
                        if (!dt.Columns.Contains("tyreType1"))
                        {
                            dt.Columns.Add("tyreType1");
                        }
                        if (!dt.Columns.Contains("season1"))
                        {
                            dt.Columns.Add("season1");
                        }
                        if (!dt.Columns.Contains("status1"))
                        {
                            dt.Columns.Add("status1");
                        }
                        foreach (DataRow row in dt.Rows)
                        {
                            if (!Public.IsNullOrEmpty(row["outTime"]))
                            {
                                // outTime is read as a numeric timestamp string and stored as date
                                // text.
                                row["outTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(row["outTime"].ToString()));
                            }
                            // Status "0" means not shelved, and any other non-empty status means
                            // shelved.
                            if (!Public.IsNullOrEmpty(row["status"]))
                            {
                                if (row["status"].ToString() == "0")
                                {
                                    row["status1"] = "未上架";
                                }
                                else
                                {
                                    row["status1"] = "已上架";
                                }
                            }
                            // Only codes 1, 2 and 3 are mapped, so any other code leaves tyreType1
                            // unset.
                            if (!Public.IsNullOrEmpty(row["tyreType"]))
                            {
                                if (row["tyreType"].ToString() == "1")
                                {
                                    row["tyreType1"] = "通用轮胎";
                                }
                                else if (row["tyreType"].ToString() == "2")
                                {
                                    row["tyreType1"] = "普通轮胎";
                                }
                                else if (row["tyreType"].ToString() == "3")
                                {
                                    row["tyreType1"] = "防爆轮胎";
                                }
                            }
                            // Codes 1 and 2 are mapped, and any other non-empty code gets an empty
                            // label.
                            if (!Public.IsNullOrEmpty(row["season"]))
                            {
                                if (row["season"].ToString() == "1")
                                {
                                    row["season1"] = "四季胎";
                                }
                                else if (row["season"].ToString() == "2")
                                {
                                    row["season1"] = "雪地胎";
                                }
                                else
                                {
                                    row["season1"] = "";
                                }
                            }
                        }
                        // The count comes from the server's total field rather than the row count,
                        // with 0 as the fallback passed to ObjectToInt.
                        lb1.Text = "数量合计:" + ObjectDo.ObjectToInt(dicRs["total"], 0).ToString();
                    }
                    else
                    {
                        lb1.Text = "数量合计:0";
                    }
                    // Stored and bound even when empty, so a later export sees no rows and does
                    // nothing.
                    dtMain = dt;
                    dgvResult.DataSource = dt;
                }
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Works on a copy, so renaming and removing columns leaves the bound grid data
            // unchanged.
            DataTable dt = dtMain.Copy();
            if(Public.HasMoreRow(dt))
            {
                foreach (DataGridViewColumn column in dgvResult.Columns)
                {
                    if (column.Visible)
                    {
                        // Renames each visible bound column to its header text, skipping the
                        // rename when a column with that name already exists.
                        if (dt.Columns.Contains(column.DataPropertyName) && !dt.Columns.Contains(column.HeaderText) && column.Visible)
                        {
                            dt.Columns[column.DataPropertyName].ColumnName = column.HeaderText;
                        }
                    }
                }
                // Loops backward so each removal does not shift the columns still to be checked.
                // Any column whose name has no Chinese characters is dropped, which removes the
                // columns that were not renamed to a header.
                for (int i = dt.Columns.Count - 1; i >= 0; i--)
                {
                    if (!Public.HasChinese(dt.Columns[i].ColumnName))
                    {
                        dt.Columns.Remove(dt.Columns[i].ColumnName);
                    }
                }
                ExportHelper helper = new ExportHelper();
                helper.ExportCSV(dt, this.CustomValue1 + "临时出库单明细");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            TempPrintForm printForm = new TempPrintForm() { CustomValue1 = this.CustomValue1 };
            printForm.ShowDialog();
            // The dialog is disposed explicitly, because a form shown with ShowDialog is not
            // disposed when it closes.
            printForm.Dispose();
        }
    }
}
