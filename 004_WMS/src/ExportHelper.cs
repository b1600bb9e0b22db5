/*
 * Pulls a paged list from a web endpoint into one DataTable, and saves any table to an .xls or
 * .csv file the user picks in a save dialog. GetExportData requests pages of 1000 rows and appends
 * each page's "list" array to the dtMain field. It stops when a page is empty or a request or
 * parse fails, then returns that field. The Export methods work apart from the fetch: they skip a
 * table for which Public.HasMoreRow is false and report the outcome of ExcelHelper in a message
 * box.
 */
namespace WMS
{
    using ICSharpCode.SharpZipLib.Zip;
    using Sunny.UI;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using Utils;
    using WMS;

    public class ExportHelper
    {
        /// <summary>
        /// Collects rows across pages; GetExportData never clears it, so a second call on the same
        /// instance returns the earlier rows plus the new ones.
        /// </summary>
        private DataTable dtMain = new DataTable();
        private int pageindex = 1;

        /// <summary>
        /// The loop ends only through one of its returns, so every exit hands back dtMain with the
        /// pages gathered so far. For example, if the server answers 1000, 1000 and 500 rows and
        /// then an empty list, four requests are made and 2500 rows are returned.
        /// </summary>
        public DataTable GetExportData(string url, Pars par)
        {
            par.Add("pageSize", "1000");
            this.pageindex = 1;
            while (true)
            {
                // Exceptions from Pars.Add are ignored, and the request goes out with whatever par
                // then holds.
                try
                {
                    par.Add("requestTokenId", Guid.NewGuid().ToString().Replace("-", ""));
                    par.Add("currentPage", this.pageindex);
                }
                catch
                {
                }
                HttpResult result = HttpUtils.HttpGet(AppConfig.HostTyreWMS + url, par.ArrayToStringUnEncryption());
                if ((result == null) || !result.Success)
                {
                    return this.dtMain;
                }
                try
                {
                    // Any exception while reading or converting the "list" field ends the fetch
                    // with the rows gathered so far.
                    DataTable table = JsonHelper.ToObject<DataTable>(result.InfoToArray()["list"]);
                    if (!Public.HasMoreRow(table))
                    {
                        return this.dtMain;
                    }
                    // The first non-empty page goes through Merge, which also brings its columns
                    // into the empty dtMain. Later pages are added by position with ItemArray, so
                    // their columns must come in the same order as the first page's.
                    if (Public.HasMoreRow(this.dtMain))
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            this.dtMain.Rows.Add(row.ItemArray);
                        }
                    }
                    else
                    {
                        this.dtMain.Merge(table);
                    }
                    this.pageindex++;
                }
                catch
                {
                    return this.dtMain;
                }
            }
        }

        /// <summary>
        /// Pages the same way as the overload above, but the caller supplies the host instead of
        /// AppConfig.HostTyreWMS.
        /// </summary>
        public DataTable GetExportData(string host, string url, Pars par)
        {
            par.Add("pageSize", "1000");
            this.pageindex = 1;
            while (true)
            {
                try
                {
                    par.Add("requestTokenId", Guid.NewGuid().ToString().Replace("-", ""));
                    par.Add("currentPage", this.pageindex);
                }
                catch
                {
                }
                HttpResult result = HttpUtils.HttpGet(host + url, par.ArrayToStringUnEncryption());
                if ((result == null) || !result.Success)
                {
                    return this.dtMain;
                }
                try
                {
                    DataTable table = JsonHelper.ToObject<DataTable>(result.InfoToArray()["list"]);
                    if (!Public.HasMoreRow(table))
                    {
                        return this.dtMain;
                    }
                    if (Public.HasMoreRow(this.dtMain))
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            this.dtMain.Rows.Add(row.ItemArray);
                        }
                    }
                    else
                    {
                        this.dtMain.Merge(table);
                    }
                    this.pageindex++;
                }
                catch
                {
                    return this.dtMain;
                }
            }
        }

        /// <summary>
        /// Cancelling the dialog does nothing. ExcelHelper.ExportToExcel returns error text on
        /// failure, which is shown as an error, and an empty string on success.
        /// </summary>
        public void Export(DataTable dt)
        { 
            if (Public.HasMoreRow(dt))
            {
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Filter = "Excel（*.xls）|*.xls",
                    CheckPathExists = true,
                    RestoreDirectory = true
                };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string error = ExcelHelper.ExportToExcel(dt, dialog.FileName);
                    if (!Public.IsNullOrEmpty(error))
                    {
                        ClientHelper.ShowError(error);
                    }
                    else
                    {
                        ClientHelper.ShowMsg("导出完成");
                    }
                }
            }
        }

        /// <summary>
        /// Same as Export(dt), but the dialog starts with the given file name.
        /// </summary>
        public void Export(DataTable dt, string name)
        {
            if (Public.HasMoreRow(dt))
            {
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Filter = "Excel（*.xls）|*.xls",
                    CheckPathExists = true,
                    RestoreDirectory = true,
                    FileName = name
                };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string error = ExcelHelper.ExportToExcel(dt, dialog.FileName);
                    if (!Public.IsNullOrEmpty(error))
                    {
                        ClientHelper.ShowError(error);
                    }
                    else
                    {
                        ClientHelper.ShowMsg("导出完成");
                    }
                }
            }
        }

        /// <summary>
        /// Here ExcelHelper.ExportToCSV signals success with a bool, so a failure shows a fixed
        /// message without details.
        /// </summary>
        public void ExportCSV(DataTable dt, string name)
        {
            if (Public.HasMoreRow(dt))
            {
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Filter = "CSV（*.csv）|*.csv",
                    CheckPathExists = true,
                    RestoreDirectory = true,
                    FileName = name
                };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!ExcelHelper.ExportToCSV(dt, dialog.FileName))
                    {
                        ClientHelper.ShowError("导出失败");
                    }
                    else
                    {
                        ClientHelper.ShowMsg("导出完成");
                    }
                }
            }
        }
    }
}
