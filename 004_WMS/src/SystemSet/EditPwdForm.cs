/*
 * Lets the signed-in user change their password. The inputs are checked locally, then the old and
 * new values are posted with the user id, and the dialog closes with OK only when the server
 * reports success.
 */
using System;
using System.Windows.Forms;
using Sunny.UI;
using Utils;

namespace WMS.SystemSet
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public partial class EditPwdForm : BaseForm
    {
        public EditPwdForm()
        {
            InitializeComponent();
        }

        private void zgButtonSuper2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // All three boxes must be filled, and this check stops before any request is sent.
            if (Public.IsNullOrEmpty(txtOldPwd.Text) || Public.IsNullOrEmpty(txtNewPwd.Text) || Public.IsNullOrEmpty(txtNewPwd2.Text))
            {
                new UIForm().ShowErrorDialog("请输入原密码和新密码", true);
                return;
            }
            // The comparison is exact, so case and spaces count.
            if (txtNewPwd.Text != txtNewPwd2.Text)
            {
                new UIForm().ShowErrorDialog("两次输入的新密码不一致", true);
                return;
            }

            Pars pars = new Pars();
            pars.Add("userId", SysData.User.id);
            pars.Add("oldPassword", txtOldPwd.Text);
            pars.Add("newPassword", txtNewPwd.Text);
            HttpResult result = HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/wms/user/password/update", pars.ArrayToStringUnEncryption());
            if (result != null && result.Success)
            {
                ClientHelper.ShowMsg("密码修改成功");
                // Setting DialogResult closes the modal form.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // A null reply carries no message, so a fixed one is shown.
                ClientHelper.ShowError(result == null ? "密码修改失败" : result.Message);
            }
        }

        private void EditPwdForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reaches this handler because KeyPreview routes keys to the form first. The
                // click handler ignores its arguments, so null is passed.
                btnConfirm_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
