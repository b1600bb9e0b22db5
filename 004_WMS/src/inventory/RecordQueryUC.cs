using System;
using System.Linq;
using System.Windows.Forms;
using ZalleRen;
using Utils;
using WMS.print;

namespace WMS.inventory
{
    /// <summary>
    /// 轮胎操作记录查询（入库、上架、下架、移位共用）：按识别码、车牌号或仓位、操作日期查询
    /// api/wms/inventory/{type}/list。Each page is its own subclass, so its Name (the class name) is
    /// distinct for MainForm.
    /// </summary>
    public partial class RecordQueryUC : BaseControl
    {
        private readonly string type;
        private readonly string secondKey;

        /// <param name="type">examine / up / down / move</param>
        /// <param name="verb">入库 / 上架 / 下架 / 移位, for the time and operator headers</param>
        /// <param name="secondLabel">label of the second text filter</param>
        /// <param name="secondKey">server field of the second text filter</param>
        /// <param name="columns">grid columns shown besides code, order no, operator and time</param>
        protected RecordQueryUC(string type, string verb, string secondLabel, string secondKey, params string[] columns)
        {
            InitializeComponent();
            Name = GetType().Name;
            this.type = type;
            this.secondKey = secondKey;
            lblSecond.Text = secondLabel;
            lblDate.Text = verb + "时间:";
            operateUser.HeaderText = verb + "人";
            operateTime1.HeaderText = verb + "时间";
            string[] shown = columns.Concat(new[] { "idCode", "orderNo", "operateUser", "operateTime1" }).ToArray();
            foreach (DataGridViewColumn column in dgvResult.Columns)
            {
                column.Visible = shown.Contains(column.Name);
            }
            dgvResult.AutoGenerateColumns = false;
        }

        private void RecordQueryUC_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ((MainForm)ParentForm).CloseMenu(this);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            panelQuery.Reset();
            dateStart.Checked = dateEnd.Checked = false;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            zgPager1.PageIndex = 1;
            BindData();
        }

        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }

        /// <summary>
        /// A code or a plate/bin finds its records whatever their time, as in 库存查询: the date
        /// range is sent only when both are empty.
        /// </summary>
        private void BindData()
        {
            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            if (txtIdCode.Text.Trim() != "")
            {
                pars.Add("idCode", txtIdCode.Text.Trim());
            }
            if (txtSecond.Text.Trim() != "")
            {
                pars.Add(secondKey, txtSecond.Text.Trim());
            }
            if (txtIdCode.Text.Trim() == "" && txtSecond.Text.Trim() == "")
            {
                ListQuery.AddSpan(pars, "operateTime", dateStart, dateEnd);
            }
            dgvResult.DataSource = ListQuery.Load(this, zgPager1, "api/wms/inventory/" + type + "/list", pars, "operateTime");
        }
    }
}
