/*
 * Lists accounts. FillRow shows status "1" as enabled and any other value as disabled.
 */
using System.Data;

namespace WMS.Basic
{
    /// <summary>
    /// 账户管理：本仓库的账户（服务器不返回密码）
    /// </summary>
    public partial class UserUC : BasicListUC
    {
        public UserUC()
        {
            InitializeComponent();
        }

        protected override string Api
        {
            get { return "api/wms/basic/user/list"; }
        }

        protected override void FillRow(DataRow dr)
        {
            dr["status1"] = dr["status"].ToString() == "1" ? "启用" : "停用";
        }
    }
}
