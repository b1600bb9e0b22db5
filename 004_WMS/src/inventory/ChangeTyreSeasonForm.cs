/*
 * Lets the user pick a tyre season for the entries in CustomValue1 and posts the change to the
 * server. The constructor fills the season list and Load preselects a value. The Confirm button,
 * or the Enter key, checks the choice, asks for confirmation, then sends orderNos, season and the
 * operator. The dialog's result is set to OK only after the server reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalleRen;
using Utils;
using static ZalleRen.BaseHelper;

namespace WMS.inventory
{
    /// <summary>
    /// 调整轮胎适用季节的窗体
    /// </summary>
    public partial class ChangeTyreSeasonForm : BaseForm
    {
        public ChangeTyreSeasonForm()
        {
            InitializeComponent();
            // Each entry is "value,text". The bound values 0, 1 and 2 are what SelectedValue holds
            // later, and 0 is the placeholder.
            DataTable dt = PageHelper.InitDataTable(
                new string[] {
                    "0,请选择",
                    "1,四季胎",
                    "2,雪地胎",
                }
            );
            PageHelper.BindComboBox(this.cmbSeason, dt, "id", "name");
        }

        /// <summary>
        ///  取消修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zgButtonSuper2_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;       //取消适用季节的调整
        }


        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeTyreSeasonForm_Load(object sender, EventArgs e)
        {
            // A single entry such as "A1" preselects the season from CustomValue2. Several entries
            // such as "A1,A2" show the placeholder 0, so the user must choose.
            if (CustomValue1.Split(',').Length == 1)
            {
                this.cmbSeason.SelectedValue = ObjectDo.ObjectToInt(this.CustomValue2);
            }
            else
            {
                this.cmbSeason.SelectedValue = 0;
            }

        }

        /// <summary>
        ///  点击确定按钮，调整适用季节
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Blocks the placeholder and no selection, so only season 1 or 2 can reach the server.
            if (ObjectDo.ObjectToInt(this.cmbSeason.SelectedValue, 0) == 0)
            {
                ClientHelper.ShowMsg("请选择轮胎适用季节");
                return;
            }

            if (ClientHelper.ShowConfirm("确定调整轮胎的适用季节？", "提示"))
            {
                int season = ObjectDo.ObjectToInt(this.cmbSeason.SelectedValue);

                Pars p = new Pars();
                // CustomValue1 is passed unchanged, so a comma-joined list goes in one request.
                p.Add("orderNos", this.CustomValue1);
                p.Add("season", season);
                p.Add("operatePerson", SysData.User.userName);
                HttpResult result = HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/tyre/season/change", p.ArrayToStringUnEncryption());
                if (result != null && result.Success)
                {
                    ClientHelper.ShowMsg("轮胎的适用季节调整成功");

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
                else
                {
                    // A null result shows a generic failure text, and any other result shows the
                    // server's message. DialogResult is left unset, so the dialog stays open for
                    // another try.
                    ClientHelper.ShowError(result == null ? "修改失败" : result.Message);
                    return;
                }

            }

        }

        /// <summary>
        /// 回车调用确定方法，Esc 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeTyreSeasonForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Enter reaches the form even while the combo box has
            // focus. The confirm handler ignores its arguments, so passing nulls is harmless.
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirm_Click(null, null);
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

    }
}
