/*
 * Shows value-added service adjustment records for the user's warehouse in a paged grid. BindData
 * builds the filter and loads the page through ListQuery.Load. It then adds display columns
 * holding service names before binding the table. Query and paging set the pager's page first.
 */
using System;
using System.Data;
using ZalleRen;
using Utils;

namespace WMS.print
{
    /// <summary>
    /// 增值服务调整：本仓库订单的增值服务调整记录
    /// </summary>
    public partial class ServiceChangeQueryUC : BaseControl
    {
        public ServiceChangeQueryUC()
        {
            InitializeComponent();
        }

        private void ServiceChangeQueryUC_Load(object sender, EventArgs e)
        {
            dgvResult.AutoGenerateColumns = false;
            BindData();
        }

        private void BindData()
        {
            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            if (txtOrderNo.Text.Trim() != "")
            {
                pars.Add("orderNo", txtOrderNo.Text.Trim());
            }
            ListQuery.AddSpan(pars, "operateTime", dateStart, dateEnd);
            DataTable dt = ListQuery.Load(this, zgPager1, "api/wms/print/service/list", pars, "operateTime");
            // Load can return null; the grid is then bound to null and no columns are added.
            if (dt != null)
            {
                // The grid's before and after service columns bind to these added text columns,
                // not to the raw codes.
                dt.Columns.Add("beforeVas1");
                dt.Columns.Add("afterVas1");
                foreach (DataRow dr in dt.Rows)
                {
                    // For example, beforeVas 1 becomes 轮胎清洗 and afterVas 2 becomes 轮胎保养.
                    dr["beforeVas1"] = VasName(dr["beforeVas"]);
                    dr["afterVas1"] = VasName(dr["afterVas"]);
                }
            }
            dgvResult.DataSource = dt;
        }

        /// <summary>
        /// 增值服务的名称，与库存查询相同：0 无、1 轮胎清洗、2 轮胎保养
        /// </summary>
        private static string VasName(object vas)
        {
            switch (ObjectDo.ObjectToString(vas))
            {
                case "0":
                    return "无";
                case "1":
                    return "轮胎清洗";
                case "2":
                    return "轮胎保养";
                default:
                    // Any code other than 0, 1 or 2 shows as an empty cell.
                    return "";
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Restart at page 1 so the new filter's results begin at the top.
            zgPager1.PageIndex = 1;
            BindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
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
