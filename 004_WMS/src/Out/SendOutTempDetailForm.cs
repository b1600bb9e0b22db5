using System;
using System.Data;
using System.Drawing;
using Utils;
using WMS.ExceptionManage;

namespace WMS.Out
{
    /// <summary>
    /// 出库单的异常明细或作废明细：CustomValue1 为“异常明细”或“作废明细”，CustomValue2 为出库单号
    /// </summary>
    public partial class SendOutTempDetailForm : BaseForm
    {
        public SendOutTempDetailForm()
        {
            InitializeComponent();
            dgvResult.AutoGenerateColumns = false;
        }

        private void SendOutTempDetailForm_Load(object sender, EventArgs e)
        {
            Title = CustomValue2 + CustomValue1;
            lblTitle.Location = new Point((this.Width - lblTitle.Width) / 2, lblTitle.Location.Y);
            Pars p = new Pars();
            p.Add("userId", SysData.User.id);
            p.Add("warehouseId", SysData.Warehouse.id);
            p.Add("outNo", CustomValue2);
            p.Add("type", CustomValue1 == "作废明细" ? 2 : 1);
            HttpResult hr = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/wms/outbill/exception/list", p.ArrayToStringUnEncryption());
            if (!hr.Success)
            {
                ClientHelper.ShowError("查询错误:" + hr.Message);
                return;
            }
            DataTable dt = JsonHelper.ToObject<DataTable>(hr.InfoToArray()["list"]);
            ExceptionUC.AddTexts(dt);
            dgvResult.DataSource = dt;
        }
    }
}
