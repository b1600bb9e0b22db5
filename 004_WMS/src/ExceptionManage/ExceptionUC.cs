/*
 * Lists exception reports for the current warehouse and user by report-date range and optional
 * status, one pager page at a time. Query and paging both set the page index and then call
 * BindData, which loads the table, adds text columns through AddTexts and binds it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Utils;
using ZalleRen;

namespace WMS.ExceptionManage
{
    /// <summary>
    /// 异常件管理：出库单上报的异常件和作废件，按状态和上报时间查询
    /// </summary>
    public partial class ExceptionUC : BaseControl
    {
        public ExceptionUC()
        {
            InitializeComponent();
        }

        private void ExceptionUC_Load(object sender, EventArgs e)
        {
            // Only designer columns show, so the raw type, status and reportTime fields stay
            // hidden behind their text columns.
            dgvResult.AutoGenerateColumns = false;
            PageHelper.BindComboBox(cmbStatus, PageHelper.InitDataTable("-1,全部", "0,待处理", "1,已处理"), "id", "name");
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
            // A new query restarts at page 1, so a changed filter never lands on a page past the
            // new result count.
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
            p.Add("reportTimeStart", Public.DateTimeToTimeStamp(dateStart.Value.Date));
            // The end is the chosen day plus one day minus one second, that is 23:59:59 of that
            // day, so the whole end day is included.
            p.Add("reportTimeEnd", Public.DateTimeToTimeStamp(dateEnd.Value.Date.AddDays(1).AddSeconds(-1)));
            if (Public.isNaturalInt(cmbStatus.SelectedValue))
            {
                p.Add("status", cmbStatus.SelectedValue);
            }
            DataTable dt = WMS.print.ListQuery.Load(this, zgPager1, "api/wms/outbill/exception/list", p);
            if (dt != null)
            {
                AddTexts(dt);
            }
            // Assigned even when null, which clears the grid.
            dgvResult.DataSource = dt;
        }

        /// <summary>
        /// 异常件行的显示列：类型、状态、上报时间（SendOutTempDetailForm 共用）
        /// </summary>
        public static void AddTexts(DataTable dt)
        {
            // With no rows no columns are added; a second call on a table with rows throws,
            // because DataTable rejects duplicate column names.
            if (!Public.HasMoreRow(dt))
            {
                return;
            }
            dt.Columns.Add("type1");
            dt.Columns.Add("status1");
            dt.Columns.Add("reportTime1");
            foreach (DataRow dr in dt.Rows)
            {
                // type "2" shows 作废 and any other value 异常; status "1" shows 已处理 and any other
                // value 待处理.
                dr["type1"] = dr["type"].ToString() == "2" ? "作废" : "异常";
                dr["status1"] = dr["status"].ToString() == "1" ? "已处理" : "待处理";
                dr["reportTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["reportTime"].ToString()));
            }
        }
    }
}
