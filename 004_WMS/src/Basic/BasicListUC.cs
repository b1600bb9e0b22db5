/*
 * Shared list page that subclasses configure by overriding Api, AddQuery, InitQuery, FillRow and
 * CountText. On load it fills the query bar and calls BindData, which sends the warehouse, the
 * page's conditions and the paging to the list API. It then turns the returned "list" into a
 * DataTable, adds display columns, binds the grid and updates the pager and count bar from "total"
 * and "countInfo". The Query button and the pager both go back through BindData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalleRen;
using Utils;

namespace WMS.Basic
{
    /// <summary>
    /// 基础资料列表页的公共部分：关闭按钮、查询栏、表格、统计栏和分页。
    /// 各页面给出接口地址、查询条件和表格列，其余在这里完成。
    /// </summary>
    public partial class BasicListUC : BaseControl
    {
        public BasicListUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列表接口（api/...）
        /// </summary>
        protected virtual string Api
        {
            get { return ""; }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        protected virtual void AddQuery(Pars pars)
        {
        }

        /// <summary>
        /// 查询栏的初始数据
        /// </summary>
        protected virtual void InitQuery()
        {
        }

        /// <summary>
        /// 一行的显示列（以 1 结尾的列）
        /// </summary>
        protected virtual void FillRow(DataRow dr)
        {
        }

        /// <summary>
        /// 统计栏文字，空时不显示统计栏
        /// </summary>
        protected virtual string CountText(Dictionary<string, object> count)
        {
            return "";
        }

        protected static string BinCountText(Dictionary<string, object> count)
        {
            // The dictionary indexer throws KeyNotFoundException if countInfo lacks any of the
            // four keys.
            return string.Format("仓位总数:{0}    已占用:{1}    空闲:{2}    预留:{3}", count["binCount"], count["occupiedCount"], count["freeCount"], count["reservedCount"]);
        }

        private void BasicListUC_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation before binding means the grid shows only the columns
            // each page's designer defines, not every server field.
            dgvResult.AutoGenerateColumns = false;
            // InitQuery runs before the first BindData so that AddQuery can read controls
            // InitQuery has filled.
            InitQuery();
            BindData();
        }

        protected void BindData()
        {
            Pars pars = new Pars();
            // warehouseId goes in before the page's own conditions, so every list is limited to
            // the logged-in user's warehouse; paging is added last.
            pars.Add("warehouseId", SysData.User.warehouseId);
            AddQuery(pars);
            pars.Add("currentPage", zgPager1.PageIndex);
            pars.Add("pageSize", zgPager1.PageSize);
            HttpResult hr = null;
            // hr is read as soon as this call returns; if it is still null, the failure branch
            // below handles it.
            LoadingFormHelper.AsyncAction(this, () =>
            {
                hr = HttpUtils.HttpGet(AppConfig.HostTyreWMS + Api, pars.ArrayToStringUnEncryption());
            }, "正在查询，请稍候...");
            if (hr == null || !hr.Success)
            {
                // On failure the grid, pager and count bar are cleared, so old rows are not left
                // showing next to the error.
                dgvResult.DataSource = null;
                zgPager1.RecordCount = 0;
                zgPanelCount.Visible = false;
                ClientHelper.ShowError(hr == null ? "查询错误" : "查询错误:" + hr.Message);
                return;
            }
            Dictionary<string, object> info = hr.InfoToArray();
            DataTable dt = JsonHelper.ToObject<DataTable>(info["list"]);
            // Grid columns the server does not send are display columns: times (xxxTime1 / xxxDate1
            // from the timestamp xxxTime / xxxDate) and texts the page fills in FillRow.
            foreach (DataGridViewColumn col in dgvResult.Columns)
            {
                // Added columns hold strings and exist so the writes below and in FillRow have a
                // target and the grid can bind them.
                if (!dt.Columns.Contains(col.DataPropertyName))
                {
                    dt.Columns.Add(col.DataPropertyName);
                }
            }
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataGridViewColumn col in dgvResult.Columns)
                {
                    // For example, "createDate1" trims to "createDate", which ends in Date, so a
                    // non-empty createDate timestamp is formatted into createDate1. "status1"
                    // trims to "status" and is skipped here, leaving it to FillRow.
                    string source = col.DataPropertyName.TrimEnd('1');
                    if ((source.EndsWith("Time") || source.EndsWith("Date")) && dt.Columns.Contains(source) && !Public.IsNullOrEmpty(dr[source]))
                    {
                        dr[col.DataPropertyName] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr[source].ToString()));
                    }
                }
                FillRow(dr);
            }
            dgvResult.DataSource = dt;
            zgPager1.RecordCount = ObjectDo.ObjectToInt(info["total"]);
            lbCount.Text = CountText(JsonHelper.ToObject<Dictionary<string, object>>(info["countInfo"]));
            // The bar is shown only when CountText returns text, and the default returns "".
            zgPanelCount.Visible = lbCount.Text != "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ((MainForm)ParentForm).CloseMenu(this);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Going back to page 1 makes new conditions start from the first page, not from
            // whatever page was open.
            zgPager1.PageIndex = 1;
            BindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // This only clears the query controls; the grid keeps its rows until Query is pressed.
            panelQuery.Reset();
        }

        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            // BindData reads zgPager1.PageIndex, so it must be set before the reload.
            zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }
    }
}
