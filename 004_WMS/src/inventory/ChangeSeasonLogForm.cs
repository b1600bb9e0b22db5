/*
 * Shows one tyre's season change log. The id code in CustomValue1 is sent to the server, the
 * returned list becomes a table, and added text columns feed the designer's grid columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace WMS.inventory
{
    /// <summary>
    /// 调整记录：一个轮胎识别码（CustomValue1）的适用季节调整记录
    /// </summary>
    public partial class ChangeSeasonLogForm : BaseForm
    {
        public ChangeSeasonLogForm()
        {
            InitializeComponent();
            dgvResult.AutoGenerateColumns = false;
        }

        private void ChangeSeasonLogForm_Load(object sender, EventArgs e)
        {
            Title = "调整记录 识别码:" + CustomValue1;
            // Re-centres the title after its text changed length. A 600-wide form with a 200-wide
            // label puts it at x 200.
            lblTitle.Location = new Point((Width - lblTitle.Width) / 2, lblTitle.Location.Y);
            Pars p = new Pars();
            p.Add("idCode", CustomValue1);
            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/wms/tyre/season/log", p.ArrayToStringUnEncryption());
            // On failure the grid is left unbound.
            if (!hr.Success)
            {
                ClientHelper.ShowError("查询错误:" + hr.Message);
                return;
            }
            DataTable dt = JsonHelper.ToObject<DataTable>(hr.InfoToArray()["list"]);
            // The grid columns bind to these derived names, so the names are added before the rows
            // are filled.
            dt.Columns.Add("beforeSeason1");
            dt.Columns.Add("afterSeason1");
            dt.Columns.Add("operateTime1");
            foreach (DataRow dr in dt.Rows)
            {
                dr["beforeSeason1"] = SeasonText(dr["beforeSeason"]);
                dr["afterSeason1"] = SeasonText(dr["afterSeason"]);
                // The raw timestamp text is turned into a number before it is formatted.
                dr["operateTime1"] = Public.TimeStampToDateTimeStr(Public.StrToInt64(dr["operateTime"].ToString()));
            }
            dgvResult.DataSource = dt;
        }

        /// <summary>
        /// 1 四季胎, 2 雪地胎, anything else 空 (the 库存查询 season filter's names).
        /// </summary>
        private static string SeasonText(object season)
        {
            // Comparing ToString() lets both numeric and text codes match.
            switch (season.ToString())
            {
                case "1":
                    return "四季胎";
                case "2":
                    return "雪地胎";
                default:
                    return "空";
            }
        }
    }
}
