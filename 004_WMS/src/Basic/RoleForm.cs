/*
 * Dialog that adds or renames a role: on load in Edit state it fills the name box from
 * CustomValue2, and on confirm it posts warehouseId and name, plus creation time and user for Add
 * or roleId from CustomValue1 for Edit, to the add or update endpoint. DialogResult becomes OK
 * only when the server reports success, so a failed request leaves the dialog open. Enter and
 * Escape mirror the confirm and cancel buttons. NowSate and the custom values are read on load and
 * confirm, so they need setting before the form is shown.
 */
using System;
using System.Windows.Forms;
using Sunny.UI;
using Utils;

namespace WMS.Basic
{
    /// <summary>
    /// 权限管理
    /// </summary>
    public partial class RoleForm : BaseForm
    {
        public RoleForm()
        {
            InitializeComponent();
        }

        private void zgButtonSuper2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void RoleForm_Load(object sender, EventArgs e)
        {
            if (NowSate == PageState.Edit)
            {
                txtName.Text = CustomValue2;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // An empty name stops here with an error dialog and no request is sent.
            if (Public.IsNullOrEmpty(txtName.Text))
            {
                new UIForm().ShowErrorDialog("请输入角色名称", true);
                return;
            }
           

            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            pars.Add("name", txtName.Text);

            // A state other than Add or Edit builds the parameters but sends nothing.
            if (this.NowSate == PageState.Add)
            {
                pars.Add("createDate", Public.DateTimeToTimeStamp(DateTime.Now));
                pars.Add("createUser", SysData.User.userName);

                HttpResult result = HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/wms/user/role/add", pars.ArrayToStringUnEncryption());
                if (result != null && result.Success)
                {
                    ClientHelper.ShowMsg("角色添加成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A null result gets a fixed message; otherwise the server's Message is shown.
                    ClientHelper.ShowError(result == null ? "角色添加失败" : result.Message);
                }
            }
            else if (this.NowSate == PageState.Edit)
            {
                pars.Add("roleId", CustomValue1);

                HttpResult result = HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/wms/user/role/update", pars.ArrayToStringUnEncryption());
                if (result != null && result.Success)
                {
                    ClientHelper.ShowMsg("角色修改成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    ClientHelper.ShowError(result == null ? "角色修改失败" : result.Message);
                }
            }
        }

        private void RoleForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // btnConfirm_Click reads neither argument, so nulls are passed.
                btnConfirm_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
