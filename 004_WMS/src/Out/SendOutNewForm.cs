using System;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace WMS.Out
{
    /// <summary>
    /// 新增配送出库单：收货门店、送达时间和扫描或录入的轮胎识别码，由服务器检查后生成
    /// </summary>
    public partial class SendOutNewForm : BaseForm
    {
        public SendOutNewForm()
        {
            InitializeComponent();
        }

        private void SendOutNewForm_Load(object sender, EventArgs e)
        {
            PageHelper.BindComboBox(cmbGarage, SysData.dtGarage, "number", "company", "请选择");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // One code per line, as the scanner types them; blank lines are skipped.
            string codes = string.Join(",", txtCodes.Lines.Select(x => x.Trim()).Where(x => x != ""));
            Pars p = new Pars();
            p.Add("userId", SysData.User.id);
            p.Add("warehouseId", SysData.Warehouse.id);
            p.Add("garageNumber", cmbGarage.SelectedValue);
            p.Add("planSendTime", Public.DateTimeToTimeStamp(datePlanSend.Value));
            p.Add("idCodes", codes);
            p.Add("createUser", SysData.User.userName);
            HttpResult hr = HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/wms/outbill/add", p.ArrayToStringUnEncryption());
            if (!hr.Success)
            {
                ClientHelper.ShowError(hr.Message);
                return;
            }
            ClientHelper.ShowMsg(hr.Message + ":" + hr.InfoToArray()["outNo"]);
            DialogResult = DialogResult.OK;
        }
    }
}
