/*
 * Shows the details of one pickup order. On load it fills the header labels from CustomDataRow,
 * fetches the order's tyre lines over HTTP using CustomValue1 as fetchNo, turns the tyre type and
 * season codes into display text, counts sets and pieces, and binds the grid. dtMain keeps the
 * fetched table, and the Excel button exports a copy of it with columns renamed to the grid
 * headers.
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
    public partial class PickupOrderDetailForm : BaseForm
    {
        /// <summary>
        /// Replaced on load only when the request succeeds, and it is the same table the grid is
        /// bound to.
        /// </summary>
        private DataTable dtMain = new DataTable();

        public PickupOrderDetailForm()
        {
            InitializeComponent();
            // The grid shows only the designer columns, matched by DataPropertyName; without this,
            // every field in the response would also appear as a column.
            dgvResult.AutoGenerateColumns = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void PickupOrderDetailForm_Load(object sender, EventArgs e)
        {
            Title = CustomDataRow["fetchNo"].ToString() + "取货单明细";
            // Centers the title label horizontally, e.g. a form width of 900 and a label width of
            // 84 give x = 408.
            lblTitle.Location = new Point((this.Width - lblTitle.Width) / 2, lblTitle.Location.Y);

            lbNo.Text = "取货单号:" + CustomDataRow["fetchNo"].ToString();
            lbCreateTime.Text = "下单时间:" + CustomDataRow["createTime1"].ToString();
            lbPlanSendTime.Text = "送达时间:" + CustomDataRow["planSendTime1"].ToString();
            lbCompany.Text = "收货门店:" + CustomDataRow["company"].ToString();
            lbOrderType.Text = "订单类型:" + CustomDataRow["orderType1"].ToString();
            lbWareHouse.Text = "出库仓库:" + SysData.Warehouse.name;
            lbReceiveAddress.Text = "收货地址:" + CustomDataRow["receiveAddress1"].ToString();
            lbReceiveMobile.Text = "门店电话:" + CustomDataRow["garagePhone"].ToString();

            Pars p = new Pars();
            p.Add("userId", SysData.User.id);
            p.Add("fetchNo", CustomValue1);
            HttpResult result = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/wms/warehouse/bin/v1/listFetchOrderDetail", p.ArrayToStringUnEncryption());
            if (result != null && result.Success)
            {
                DataTable dt = JsonHelper.ToObject<DataTable>(result.Info.ToString());
                dtMain = dt;
                if (Public.HasMoreRow(dt))
                {
                    // Display columns are added only when absent, since DataTable.Columns.Add
                    // throws on a duplicate name.
                    if(!dt.Columns.Contains("tyreType1"))
                        dt.Columns.Add("tyreType1");
                    if (!dt.Columns.Contains("season1"))
                        dt.Columns.Add("season1");
                    foreach (DataRow item in dt.Rows)
                    {
                        // Type codes other than 1, 2 or 3 leave tyreType1 unset, so it stays
                        // DBNull.
                        if (!Public.IsNullOrEmpty(item["tyreType"]))
                        {
                            if (item["tyreType"].ToString() == "1")
                                item["tyreType1"] = "通用胎";
                            else if (item["tyreType"].ToString() == "2")
                                item["tyreType1"] = "普通胎";
                            else if (item["tyreType"].ToString() == "3")
                                item["tyreType1"] = "防爆胎";
                        }
                        if (!Public.IsNullOrEmpty(item["season"]))
                        {
                            // Unlike tyre type, any other non-empty season code explicitly sets
                            // the text to blank.
                            if (item["season"].ToString() == "1")
                                item["season1"] = "四季胎";
                            else if (item["season"].ToString() == "2")
                                item["season1"] = "雪地胎";
                            else
                                item["season1"] = "";
                        }
                    }
                    // Sets are counted as distinct orderNo values by grouping rows and keeping one
                    // per group, e.g. 8 rows spread over 2 orderNo give 套数 2 and 条数 8.
                    DataTable dtListTemp = dt.AsEnumerable()
                        .GroupBy(r => r.Field<string>("orderNo"))
                        .Select(g => g.FirstOrDefault()).CopyToDataTable();
                    lb1.Text = "轮胎套数:" + dtListTemp.Rows.Count.ToString();
                    lb2.Text = "轮胎条数:" + dt.Rows.Count.ToString();
                }
                else
                {
                    lb1.Text = "轮胎套数:0";
                    lb2.Text = "轮胎条数:0";
                }
                // Bound even when there are no rows, so the grid shows an empty result.
                dgvResult.DataSource = dt;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Works on a copy because renaming dtMain's columns would break the grid's
            // DataPropertyName bindings.
            DataTable dtExport = dtMain.Copy();
            if(Public.HasMoreRow(dtExport))
            {
                foreach (DataGridViewColumn col in dgvResult.Columns)
                {
                    // The rename is skipped when a column already carries the header name, which
                    // avoids a duplicate-name exception.
                    if (col.Visible && dtExport.Columns.Contains(col.DataPropertyName)
                    && !dtExport.Columns.Contains(col.HeaderText) && col.Visible)
                        dtExport.Columns[col.DataPropertyName].ColumnName = col.HeaderText;
                }
                // Loops backwards because removal shifts the later indices; only columns with
                // Chinese names, i.e. the renamed grid columns, are kept.
                for (int i = dtExport.Columns.Count - 1; i >= 0; i--)
                {
                    if(!Public.HasChinese(dtExport.Columns[i].ColumnName))
                    {
                        dtExport.Columns.Remove(dtExport.Columns[i].ColumnName);
                    }
                }
                ExportHelper eh = new ExportHelper();
                eh.ExportCSV(dtExport, CustomDataRow["fetchNo"].ToString() + "取货单明细");
            }
        }
    }
}
