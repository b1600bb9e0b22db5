/*
 * Checks login and the session state that SysData keeps in static fields: the user, the warehouse,
 * role menus and base tables. It also checks when SysFunc.SyncGarage reloads garages and the
 * password change in EditPwdForm. Every test logs in again itself because SysData is shared and
 * tests run one at a time.
 */
using System;
using System.Collections.Generic;
using WMS.SystemSet;
using Xunit;

namespace WMS.Tests
{
    public class SessionTests : IClassFixture<TestServer>
    {
        [Fact]
        public void LoginFillsSessionAndBaseTables()
        {
            Assert.True(Ui.Login("admin", "admin123"));
            Assert.Equal("管理员", SysData.User.userName);
            Assert.Equal(1, SysData.User.warehouseRole);
            Assert.False(string.IsNullOrEmpty(SysData.Warehouse.name));
            Assert.Contains("26", SysData.listRoleMenus);
            // Login must load each of these base tables with at least one row.
            foreach (var table in new[] { SysData.dtGarage, SysData.dtProvince, SysData.dtCity, SysData.dtArea, SysData.dtWarehouseSpace })
            {
                Assert.True(table.Rows.Count > 0);
            }
            Assert.True(SysData.dtArea.Columns.Contains("areaNumber"));
            Assert.True(SysData.dtWarehouseSpace.Columns.Contains("spaceCode"));
        }

        [Fact]
        public void LoginRefusesWrongPasswordAndEmptyField()
        {
            using (var form = new LoginForm())
            {
                Ui.Get<System.Windows.Forms.TextBox>(form, "txtUserNo").Text = "admin";
                Ui.Get<System.Windows.Forms.TextBox>(form, "txtPassword").Text = "wrong";
                // Login is called directly on the unshown form; a refusal leaves DialogResult
                // short of OK and writes the reason to lblMsg.
                Ui.Call(form, "Login");
                Assert.NotEqual(System.Windows.Forms.DialogResult.OK, form.DialogResult);
                Assert.Contains("密码错误", Ui.Get<System.Windows.Forms.Label>(form, "lblMsg").Text);

                Ui.Get<System.Windows.Forms.TextBox>(form, "txtPassword").Text = "";
                Ui.Call(form, "Login");
                Assert.Equal("请输入密码", Ui.Get<System.Windows.Forms.Label>(form, "lblMsg").Text);
            }
        }

        [Fact]
        public void SyncGarageReloadsOnlyAfterTenMinutes()
        {
            Assert.True(Ui.Login("admin", "admin123"));
            var stale = new System.Data.DataTable();
            SysData.dtGarage = stale;
            // With the last sync 9 minutes ago, SyncGarage must leave the same table object in
            // place.
            SysData.SyncGarageTime = Public.DateTimeToTimeStamp(DateTime.Now.AddMinutes(-9));
            SysFunc.SyncGarage();
            Assert.Same(stale, SysData.dtGarage);

            // At 11 minutes the table is replaced by a loaded one, and the sync time is reset
            // close to now.
            SysData.SyncGarageTime = Public.DateTimeToTimeStamp(DateTime.Now.AddMinutes(-11));
            SysFunc.SyncGarage();
            Assert.True(SysData.dtGarage.Rows.Count > 0);
            Assert.True(Public.DateTimeToTimeStamp(DateTime.Now) - SysData.SyncGarageTime < 60000);
        }

        [Fact]
        public void EditPwdFormChecksItsFieldsAndTheOldPassword()
        {
            Assert.True(Ui.Login("print01", "123456"));
            // Fills the three fields on a fresh form, clicks confirm and returns the texts of the
            // boxes it opened.
            List<string> Confirm(string old, string new1, string new2)
            {
                using (var form = new EditPwdForm())
                {
                    Ui.Get<ZalleRen.ZGTextBox>(form, "txtOldPwd").Text = old;
                    Ui.Get<ZalleRen.ZGTextBox>(form, "txtNewPwd").Text = new1;
                    Ui.Get<ZalleRen.ZGTextBox>(form, "txtNewPwd2").Text = new2;
                    return Ui.CloseDialogs(() => Ui.Click(form, "btnConfirm_Click"));
                }
            }
            Assert.Contains("不一致", string.Join(" ", Confirm("123456", "abc789", "abc780")));
            Assert.Contains("原密码错误", string.Join(" ", Confirm("654321", "abc789", "abc789")));
            // The failed attempts must not have changed the stored password.
            Assert.True(Ui.Login("print01", "123456"));

            // The change is kept on the server for the rest of this class, so the old password is
            // refused afterwards.
            Assert.Contains("密码修改成功", string.Join(" ", Confirm("123456", "abc789", "abc789")));
            Assert.False(Ui.Login("print01", "123456"));
            Assert.True(Ui.Login("print01", "abc789"));
        }
    }
}
