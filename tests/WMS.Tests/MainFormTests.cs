/*
 * Drives the main window through its menu after a login, with the TestServer fixture shared by the
 * class. The tests cover the menu built from each user's codes, one group open at a time, each
 * item loading its page into the main panel, reuse of an open page, and the exit prompt. Groups
 * reads the menu groups from the menu panel and Items reads each group's item labels. Click finds
 * the group holding an item text, triggers that item, checks the title label and returns the main
 * panel's first control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WMS.Basic;
using WMS.ExceptionManage;
using WMS.inventory;
using WMS.Out;
using WMS.print;
using WMS.Storage;
using Xunit;
using ZalleRen.Menu;

namespace WMS.Tests
{
    public class MainFormTests : IClassFixture<TestServer>
    {
        private static MainForm Open(string userNo, string password)
        {
            Assert.True(Ui.Login(userNo, password));
            var form = new MainForm();
            form.Show();
            return form;
        }

        private static List<MenuGroup> Groups(MainForm form)
        {
            return Ui.Get<FlowLayoutPanel>(form, "pnlMenu").Controls.Cast<MenuGroup>().ToList();
        }

        private static List<Label> Items(MenuGroup group)
        {
            return Ui.Get<List<Label>>(group, "itemLabels");
        }

        private static Control Click(MainForm form, string item)
        {
            // Takes the first group whose labels include the text, so if two groups shared an item
            // text, the earlier group would win.
            MenuGroup group = Groups(form).First(g => Items(g).Any(l => l.Text == item));
            Ui.CloseDialogs(() => Ui.Call(group, "Item_Click", Items(group).First(l => l.Text == item), EventArgs.Empty));
            Assert.Equal(item, Ui.Get<Label>(form, "lbTitle").Text);
            // The current page is the main panel's first child. Closing it empties the panel, as
            // the page-reuse test checks.
            return Ui.Get<Panel>(form, "pnlmain").Controls[0];
        }

        [Fact]
        public void MenuFollowsTheUsersCodesAndOpensOneGroupAtATime()
        {
            // print01 gets only two groups: four print items and the inventory query. The first
            // group starts expanded, and opening the second collapses it.
            using (MainForm form = Open("print01", "123456"))
            {
                var groups = Groups(form);
                Assert.Equal(new[] { "打印管理", "库存管理" }, groups.Select(g => g.MenuText));
                Assert.Equal(new[] { "扫描打印", "打印记录查询", "增值服务调整", "揽货标签打印" }, Items(groups[0]).Select(l => l.Text));
                Assert.Equal(new[] { "库存查询" }, Items(groups[1]).Select(l => l.Text));
                Assert.True(groups[0].Expand);

                Ui.Call(groups[1], "Header_Click", null, EventArgs.Empty);
                Assert.True(groups[1].Expand);
                Assert.False(groups[0].Expand);
            }
            using (MainForm form = Open("admin", "admin123"))
            {
                // admin sees all six groups with 19 items, the same 19 pages mapped in the next
                // test, and its user name appears in the message label.
                Assert.Equal(6, Groups(form).Count);
                Assert.Equal(19, Groups(form).Sum(g => Items(g).Count));
                Assert.Contains(SysData.User.userName, Ui.Get<Label>(form, "lbmsg").Text);
            }
        }

        [Fact]
        public void EachItemOpensItsPageOnceUntilItIsClosed()
        {
            // Maps each menu text to the page type its click must load.
            var pages = new Dictionary<string, Type>
            {
                { "扫描打印", typeof(PrintUC) }, { "打印记录查询", typeof(PrintRecordUC) }, { "增值服务调整", typeof(ServiceChangeQueryUC) },
                { "揽货标签打印", typeof(GaragePrintUC) }, { "入库记录查询", typeof(ExamineQueryUC) }, { "上架查询", typeof(UpQueryUC) },
                { "下架查询", typeof(DownQueryUC) }, { "移位查询", typeof(MoveQueryUC) }, { "库存查询", typeof(InventoryQueryUC) },
                { "直接出库", typeof(TempOutQueryUC) }, { "取货单", typeof(PickupOrderUC) }, { "配送出库", typeof(SendOutUC) },
                { "异常件管理", typeof(ExceptionUC) }, { "仓库区域", typeof(WarehouseSpaceUC) }, { "仓位管理", typeof(WarehouseBinUC) },
                { "仓位统计", typeof(WarehouseSpaceStatisticsUC) }, { "预留仓位设置", typeof(WarehouseReservedUC) },
                { "账户管理", typeof(UserUC) }, { "权限管理", typeof(RoleUC) }
            };
            using (MainForm form = Open("admin", "admin123"))
            {
                var opened = new Dictionary<string, Control>();
                foreach (var page in pages)
                {
                    opened[page.Key] = Click(form, page.Key);
                    Assert.IsType(page.Value, opened[page.Key]);
                }
                // A second click on every item returns the same instance, so an open page is
                // reused rather than rebuilt.
                foreach (var page in pages)
                {
                    Assert.Same(opened[page.Key], Click(form, page.Key));
                }
                // Once CloseMenu removes the inventory page, the panel is empty and the next click
                // builds a new instance.
                form.CloseMenu(opened["库存查询"]);
                Assert.Empty(Ui.Get<Panel>(form, "pnlmain").Controls);
                Assert.NotSame(opened["库存查询"], Click(form, "库存查询"));
            }
        }

        [Fact]
        public void ClosingAsksAndNoKeepsTheWindow()
        {
            using (MainForm form = Open("admin", "admin123"))
            {
                // Closing raises the exit question. The answer given leaves the window open, so it
                // is neither disposed nor hidden.
                List<string> asked = Ui.CloseDialogs(form.Close);
                Assert.Contains("是否确认退出系统？", string.Join(" ", asked));
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
        }
    }
}
