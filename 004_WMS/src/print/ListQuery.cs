/*
 * Shared helpers for paged list pages. AddSpan turns checked date pickers into start and end
 * timestamps, and Load adds paging, fetches the list and feeds the total back to the pager. Both
 * add keys to the caller's Pars, so each load builds a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalleRen;
using Utils;

namespace WMS.print
{
    /// <summary>
    /// 列表页共用的查询：日期范围条件和分页请求
    /// </summary>
    internal static class ListQuery
    {
        /// <summary>
        /// 勾选的日期作为 name+"Start"（开始日 0 点）和 name+"End"（截止日 23:59:59）时间戳
        /// </summary>
        public static void AddSpan(Pars pars, string name, DateTimePicker start, DateTimePicker end)
        {
            if (start.Checked)
            {
                // Date drops the time of day, so the span starts at midnight of the chosen day.
                pars.Add(name + "Start", Public.DateTimeToTimeStamp(start.Value.Date));
            }
            if (end.Checked)
            {
                // Next midnight minus one second, so a chosen end day D ends at D 23:59:59 and all
                // of that day's records fall inside.
                pars.Add(name + "End", Public.DateTimeToTimeStamp(end.Value.Date.AddDays(1).AddSeconds(-1)));
            }
        }

        /// <summary>
        /// 按分页条的页码请求列表，总数交给分页条；时间列 times 各加一列 列名+"1" 显示日期时间。
        /// 失败时提示并返回 null
        /// </summary>
        public static DataTable Load(Control page, ZGPager pager, string api, Pars pars, params string[] times)
        {
            pars.Add("currentPage", pager.PageIndex);
            pars.Add("pageSize", pager.PageSize);
            HttpResult hr = null;
            LoadingFormHelper.AsyncAction(page, () =>
            {
                hr = HttpUtils.HttpGet(AppConfig.HostTyreWMS + api, pars.ArrayToStringUnEncryption());
            }, "正在查询，请稍候...");
            // On failure the pager is emptied and callers get null, which they bind straight to
            // the grid.
            if (!hr.Success)
            {
                pager.RecordCount = 0;
                ClientHelper.ShowError("查询错误:" + hr.Message);
                return null;
            }
            Dictionary<string, object> info = hr.InfoToArray();
            DataTable dt = JsonHelper.ToObject<DataTable>(info["list"]);
            foreach (string time in times)
            {
                // The raw timestamp stays in its column and the readable copy goes in name+"1",
                // such as operateTime to operateTime1, which the grids bind.
                dt.Columns.Add(time + "1");
                foreach (DataRow dr in dt.Rows)
                {
                    dr[time + "1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr[time].ToString()));
                }
            }
            pager.RecordCount = ObjectDo.ObjectToInt(info["total"]);
            return dt;
        }
    }
}
