/*
 * Lists tire-label print records for the signed-in user's warehouse in a paged grid. Load, Query
 * and page changes all go through BindData. BindData rebuilds the filter from the query panel,
 * reloads the grid through ListQuery.Load and passes it the pager, so Query and paging set the
 * pager's page first.
 */
using System;
using ZalleRen;
using Utils;

namespace WMS.print
{
    /// <summary>
    /// 打印记录查询：本仓库的轮胎标签打印记录
    /// </summary>
    public partial class PrintRecordUC : BaseControl
    {
        public PrintRecordUC()
        {
            InitializeComponent();
        }

        private void PrintRecordUC_Load(object sender, EventArgs e)
        {
            dgvResult.AutoGenerateColumns = false;
            BindData();
        }

        private void BindData()
        {
            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            // Blank or whitespace-only box and order numbers are left out of the request, so they
            // do not filter anything.
            if (txtBoxNo.Text.Trim() != "")
            {
                pars.Add("boxNo", txtBoxNo.Text.Trim());
            }
            if (txtOrderNo.Text.Trim() != "")
            {
                pars.Add("orderNo", txtOrderNo.Text.Trim());
            }
            ListQuery.AddSpan(pars, "printTime", dateStart, dateEnd);
            dgvResult.DataSource = ListQuery.Load(this, zgPager1, "api/wms/print/record/list", pars, "printTime");
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Go back to page 1 so a new filter is not read from a later page of the old result.
            zgPager1.PageIndex = 1;
            BindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears the panel; the grid keeps its rows until the next query.
            panelQuery.Reset();
        }

        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ((MainForm)ParentForm).CloseMenu(this);
        }
    }
}
