/*
 * Lists temporary outbound orders for the current warehouse and user within a date range, paging
 * through the shared list loader. Both the query button and the pager go through BindData.
 * Double-clicking a row opens its details, and print passes the gathered order numbers to the
 * print dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;
using ZalleRen;

namespace WMS.Out
{
    /// <summary>
    /// 直接出库：临时出库单的查询，双击查看明细，勾选后打印
    /// </summary>
    public partial class TempOutQueryUC : BaseControl
    {
        public TempOutQueryUC()
        {
            InitializeComponent();
        }

        private void TempOutQueryUC_Load(object sender, EventArgs e)
        {
            // The grid shows only its designer columns, not every field of the loaded table.
            dgvResult.AutoGenerateColumns = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ((MainForm)ParentForm).CloseMenu(this);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            panelQuery.Reset();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A new search restarts at page 1, so an old page number cannot run past the new
            // result.
            zgPager1.PageIndex = 1;
            BindData();
        }

        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }

        private void BindData()
        {
            Pars p = new Pars();
            p.Add("warehouseId", SysData.Warehouse.id);
            p.Add("userId", SysData.User.id);
            p.Add("outTimeStart", Public.DateTimeToTimeStamp(dateStart.Value.Date));
            // The end is the last second of the chosen day, so an end day D covers D 00:00:00
            // through D 23:59:59.
            p.Add("outTimeEnd", Public.DateTimeToTimeStamp(dateEnd.Value.Date.AddDays(1).AddSeconds(-1)));
            // A blank or whitespace-only order number adds no filter.
            if (txtOrderNo.Text.Trim() != "")
            {
                p.Add("outOrderNo", txtOrderNo.Text.Trim());
            }
            dgvResult.DataSource = WMS.print.ListQuery.Load(this, zgPager1, "api/wms/inventory/out/list", p, "outTime");
        }

        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row give -1 and are ignored.
            if (e.RowIndex > -1)
            {
                DataRow row = (dgvResult.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;
                TempOutDetailForm frm = new TempOutDetailForm()
                {
                    CustomValue1 = row["outOrderNo"].ToString(),
                    CustomDataRow = row
                };
                frm.ShowDialog();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string outOrderNos = Public.gridCheckStr(dgvResult, "Column1", "outOrderNo");
            // Stops before the print dialog opens when no order number was gathered.
            if (Public.IsNullOrEmpty(outOrderNos))
            {
                ClientHelper.ShowError("请选择要打印的出库单！");
                return;
            }
            TempPrintForm frm = new TempPrintForm()
            {
                CustomValue1 = outOrderNos
            };
            frm.ShowDialog();
        }
    }
}
