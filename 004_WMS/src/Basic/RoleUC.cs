/*
 * Lists the warehouse's roles. New opens RoleForm in Add state, and double-clicking a row opens it
 * in Edit state with that row's id and name. The list reloads only when the dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WMS.Basic
{
    /// <summary>
    /// 权限管理：本仓库的角色，新增和修改在 RoleForm 中完成
    /// </summary>
    public partial class RoleUC : BasicListUC
    {
        public RoleUC()
        {
            InitializeComponent();
        }

        protected override string Api
        {
            get { return "api/wms/user/role/list"; }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ShowRoleForm(new RoleForm { NowSate = PageState.Add });
        }

        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which has no bound data.
            if (e.RowIndex > -1)
            {
                DataRow row = (dgvResult.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;
                ShowRoleForm(new RoleForm { NowSate = PageState.Edit, CustomValue1 = row["id"].ToString(), CustomValue2 = row["name"].ToString() });
            }
        }

        private void ShowRoleForm(RoleForm frm)
        {
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Reloads without resetting the pager, so the user stays on the same page.
                BindData();
            }
        }
    }
}
