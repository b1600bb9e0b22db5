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
                Ui.Call(form, "Login");
                Assert.NotEqual(System.Windows.Forms.DialogResult.OK, form.DialogResult);
                Assert.Contains("密码错误", Ui.Get<System.Windows.Forms.Label>(form, "lblMsg").Text);

                Ui.Get<System.Windows.Forms.TextBox>(form, "txtPassword").Text = "";
                Ui.Call(form, "Login");
                Assert.Equal("请输入密码", Ui.Get<System.Windows.Forms.Label>(form, "lblMsg").Text);
            }
        }
    }
}
