/*
 * Shows one outbound bill's header and tyre detail lines. On load, the header labels are filled
 * from CustomDataRow and the session warehouse. The detail rows are then fetched over HTTP using
 * CustomValue1 as the bill number, given display text for tyre type and season, counted, and bound
 * to the grid. The fetched table is kept in dtMain, which the Excel export copies and renames to
 * the grid's header text. Print hands the same CustomValue1 to PrintForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace WMS.Out
{
    public partial class SendOutDetailForm : BaseForm
    {
        /// <summary>
        /// Same instance as the bound grid table after a successful load; it stays an empty table
        /// if the request fails.
        /// </summary>
        DataTable dtMain = new DataTable();
        public SendOutDetailForm()
        {
            InitializeComponent();
            // Columns come from the designer with DataPropertyName bindings, so extra response
            // fields don't get grid columns of their own.
            dgvResult.AutoGenerateColumns = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void SendOutDetailForm_Load(object sender, EventArgs e)
        {
            Title = CustomDataRow["outNo"].ToString() + "出库单明细";
            // Re-centres the title horizontally; with the designer sizes of 950 and 84, x becomes
            // (950 - 84) / 2 = 433.
            lblTitle.Location = new Point((this.Width - lblTitle.Width) / 2, lblTitle.Location.Y);
            lbOutNo.Text = "出库单号:" + CustomDataRow["outNo"].ToString();
            lbCreateTime.Text = "生成时间:" + CustomDataRow["createTime1"].ToString();
            lbPlanSendTime.Text = "送达时间:" + CustomDataRow["planSendTime1"].ToString();
            lbReceiveGarageName.Text = "收货门店:" + CustomDataRow["receiveGarageName"].ToString();
            lbOrderType.Text = "订单类型:" + CustomDataRow["orderType1"].ToString();
            lbOutWarehouse.Text = "出库仓库:" + SysData.Warehouse.name;
            lbReceiveAddress.Text = "收货地址:" + CustomDataRow["receiveAddress1"].ToString();
            lbReceiveMobile.Text = "门店电话:" + CustomDataRow["receiveMobile"].ToString();

            Pars pars = new Pars();
            pars.Add("userId", SysData.User.id);
            pars.Add("warehouseId", SysData.Warehouse.id.ToString());
            // The request uses CustomValue1 while the labels use CustomDataRow["outNo"], so
            // callers must set both to the same bill.
            pars.Add("outNo", CustomValue1);

            HttpResult httpResult = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/wms/warehouse/bin/v1/listOutbillDetail",
              pars.ArrayToStringUnEncryption());

            if (httpResult != null && httpResult.Success)
            {
                // Info is parsed as a dictionary whose "detail" entry holds the rows; a missing
                // key throws.
                var dict = JsonHelper.ToObject<Dictionary<string, object>>(httpResult.Info.ToString());
                DataTable dt = JsonHelper.ToObject<DataTable>(dict["detail"].ToString());
                dtMain = dt;
                if (Public.HasMoreRow(dt))
                {
                    // Adds the display columns only when they are absent, because adding an
                    // existing name would throw.
                    if (!dt.Columns.Contains("tyreType1"))
                    {
                        dt.Columns.Add("tyreType1");
                    }
                    if (!dt.Columns.Contains("season1"))
                    {
                        dt.Columns.Add("season1");
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        if (!Public.IsNullOrEmpty(row["tyreType"]))
                        {
                            // Codes 1 to 3 get text; any other type code leaves tyreType1 empty,
                            // while an unknown season code sets season1 to an empty string.
                            if (row["tyreType"].ToString() == "1") row["tyreType1"] = "通用胎";
                            else if (row["tyreType"].ToString() == "2") row["tyreType1"] = "普通胎";
                            else if (row["tyreType"].ToString() == "3") row["tyreType1"] = "防爆胎";
                        }
                        if (!Public.IsNullOrEmpty(row["season"]))
                        {
                            if (row["season"].ToString() == "1") row["season1"] = "四季胎";
                            else if (row["season"].ToString() == "2") row["season1"] = "雪地胎";
                            else row["season1"] = "";
                        }
                    }

                    // Keeps one row per distinct orderNo, so 8 tyre rows spread over 2 orders give
                    // 2 sets and 8 tyres.
                    var dtn = dt.AsEnumerable().GroupBy(p => p.Field<string>("orderNo")).Select(p => p.FirstOrDefault()).CopyToDataTable();
                    lb1.Text = "轮胎套数:" + dtn.Rows.Count.ToString();
                    lb2.Text = "轮胎条数:" + dt.Rows.Count.ToString();
                }
                else
                {
                    lb1.Text = "轮胎套数:" + 0.ToString();
                    lb2.Text = "轮胎条数:" + 0.ToString();
                }

                // Binds the table even when it has no rows, which clears the grid.
                dgvResult.DataSource = dt;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // A copy lets columns be renamed and removed without touching the table the grid
            // shows.
            DataTable dt = dtMain.Copy();
            if (Public.HasMoreRow(dt))
            {
                foreach (DataGridViewColumn item in dgvResult.Columns)
                {
                    // Renames each visible bound column to its header text unless a column with
                    // that name already exists.
                    if (item.Visible && dt.Columns.Contains(item.DataPropertyName)
                        && !dt.Columns.Contains(item.HeaderText)
                        && item.Visible)
                    {
                        dt.Columns[item.DataPropertyName].ColumnName = item.HeaderText;
                    }
                }
                // Walks backwards so removals don't shift unvisited indexes, and drops every
                // column whose name still has no Chinese text, meaning raw fields that were not
                // renamed.
                for (int i = dt.Columns.Count - 1; i >= 0; i--)
                {
                    if (!Public.HasChinese(dt.Columns[i].ColumnName))
                    {
                        dt.Columns.Remove(dt.Columns[i].ColumnName);
                    }
                }
                ExportHelper export = new ExportHelper();
                export.ExportCSV(dt, CustomDataRow["outNo"].ToString() + "出库单明细");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintForm frm = new PrintForm();
            frm.CustomValue1 = CustomValue1;
            frm.ShowDialog();
        }
    }
}
