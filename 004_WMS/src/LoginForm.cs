using Model.Response;
using System;
using System.Windows.Forms;
using Utils;
using WMS.Properties;

namespace WMS
{
    /// <summary>
    /// 登录
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void LoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Login();
            }
        }

        /// <summary>
        /// 登录：成功后填充SysData和基础资料，并以OK关闭窗体
        /// </summary>
        private void Login()
        {
            if (Public.IsNullOrEmpty(txtUserNo.Text.Trim()))
            {
                lblMsg.Text = "请输入账号";
                txtUserNo.Focus();
                return;
            }
            if (Public.IsNullOrEmpty(txtPassword.Text))
            {
                lblMsg.Text = "请输入密码";
                txtPassword.Focus();
                return;
            }
            Pars pars = new Pars();
            pars.Add("userNo", txtUserNo.Text.Trim());
            pars.Add("password", txtPassword.Text);
            HttpResult result = HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/wms/user/login", pars.ArrayToStringUnEncryption());
            if (result == null || !result.Success)
            {
                lblMsg.Text = result == null ? "登录失败，无法连接服务器" : result.Message;
                return;
            }
            LoginResponse login = JsonHelper.ToObject<LoginResponse>(result.Info);
            SysData.User = login.user;
            SysData.Warehouse = login.warehouse;
            SysData.listRoleMenus = login.menus;
            if (!new BaseData().LoadAll())
            {
                lblMsg.Text = "基础资料加载失败";
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void txtUserNo_Enter(object sender, EventArgs e)
        {
            picUser.Image = Resources.账号B;
        }

        private void txtUserNo_Leave(object sender, EventArgs e)
        {
            picUser.Image = Resources.账号A;
        }

        private void txtPassword_Enter(object sender, EventArgs e)
        {
            picPwd.Image = Resources.密码B;
        }

        private void txtPassword_Leave(object sender, EventArgs e)
        {
            picPwd.Image = Resources.密码A;
        }
    }
}
