/*
 * Main window of the warehouse client: it builds the left-hand menu from the logged-in user's role
 * and menu codes, then shows the chosen page in the central panel. LoadMenu creates one MenuGroup
 * per permitted section and wires its item clicks to Menu_ItemClicked, which maps the item's
 * MenuID to a new page control and passes it to AddPage. AddPage caches pages in dicMenu by
 * control name, and SetControl swaps the cached control into pnlmain and updates the title label.
 * CloseMenu drops a page from that cache so the next click builds it again. The settings button
 * opens a context menu for re-login, password change and printer setup.
 */
using Utils;
using Model;
using ZalleRen;
using ZalleRen.Menu;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WMS.Basic;
using WMS.ExceptionManage;
using WMS.inventory;
using WMS.Out;
using WMS.print;
using WMS.Properties;
using WMS.Storage;
using WMS.SystemSet;

namespace WMS
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Page cache keyed by the page control's Name, not by the menu title, so reopening a menu
        /// item shows the same instance with its state kept until CloseMenu removes it.
        /// </summary>
        public Dictionary<String, PageItem> dicMenu = new Dictionary<string, PageItem>();

        //将当前进程使用的所有内存清空
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // SysData.User, SysData.Warehouse and SysData.listRoleMenus must be filled before this
            // form loads; LoadMenu and the header text read them directly.
            LoadMenu();
            this.Text = "三真胎纪仓库管理系统：V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lbmsg.Text = string.Format("{0}      姓名：{1}", SysData.Warehouse.name, SysData.User.userName);
        }

        private void Menu_ItemClicked(object sender, ItemClickEventArgs e)
        {
            // Before any page switch, every open grid popup is hidden so a dropdown list from the
            // previous page does not stay floating over the new one.
            for (var index = 0; index < System.Windows.Forms.Application.OpenForms.Count; index++)
            {
                var form = System.Windows.Forms.Application.OpenForms[index];
                if (form is FrmShowGrid || form is FrmShowGridForMulti)
                {
                    try
                    {
                        // If the popup belongs to a selectable ZGComboBoxSuper with no row chosen,
                        // its typed text is cleared so no unmatched text is left behind; any
                        // exception from the casts is swallowed and the popup is still hidden.
                        if (((form as FrmShowGrid).RootUc as ZGComboBoxSuper).EnabelSelect && ((form as FrmShowGrid).RootUc as ZGComboBoxSuper).SelectRow == null)
                        {
                            ((form as FrmShowGrid).RootUc as ZGComboBoxSuper).Text = "";
                        }
                    }
                    catch
                    {

                    }
                    form.Hide();
                }
            }
            string menuid = e.Item.MenuID;
            // Each case builds a new control, even when the page is already cached; AddPage then
            // shows the cached instance and leaves the new one unused. An unknown MenuID matches
            // no case, so nothing changes apart from the popups being hidden.
            switch (menuid)
            {

                case "扫描打印":
                    AddPage(new PrintUC(), menuid);
                    break;
                case "打印记录查询":
                    AddPage(new PrintRecordUC(), menuid);
                    break;
                case "增值服务调整":
                    AddPage(new ServiceChangeQueryUC(), menuid);
                    break;
                case "揽货标签打印":
                    AddPage(new GaragePrintUC(), menuid);
                    break;

                case "入库记录查询":
                    AddPage(new ExamineQueryUC(), menuid);//入库记录查询
                    break;
                case "上架查询":
                    AddPage(new UpQueryUC(), menuid);
                    break;
                case "下架查询":
                    AddPage(new DownQueryUC(), menuid);
                    break;
                case "移位查询":
                    AddPage(new MoveQueryUC(), menuid);
                    break;
                case "库存查询":
                    AddPage(new InventoryQueryUC(), menuid);
                    break;
                case "直接出库":
                    AddPage(new TempOutQueryUC(), menuid);
                    break;
                case "取货单":
                    AddPage(new PickupOrderUC(), menuid);
                    break;
                case "配送出库":
                    AddPage(new SendOutUC(), menuid);
                    break;

                case "异常件管理":
                    AddPage(new ExceptionUC(), menuid);
                    break;

                case "仓库区域":
                    AddPage(new WarehouseSpaceUC(), menuid);
                    break;
                case "仓位管理":
                    AddPage(new WarehouseBinUC(), menuid);
                    break;
                case "仓位统计":
                    AddPage(new WarehouseSpaceStatisticsUC(), menuid);
                    break;
                case "预留仓位设置":
                    AddPage(new WarehouseReservedUC(), menuid);
                    break;
                case "账户管理":
                    AddPage(new UserUC(), menuid);
                    break;
                case "权限管理":
                    AddPage(new RoleUC(), menuid);
                    break;
            }
        }

        /// <summary>
        /// title is shown in lbTitle, while control.Name is the cache key, so two page types with
        /// the same Name would share a single entry.
        /// </summary>
        private void AddPage(Control control, string title)
        {
            // Already open: show the existing instance instead of the one just passed in.
            if (dicMenu.ContainsKey(control.Name))
            {
                SetControl(dicMenu[control.Name]);
                return;
            }
            PageItem pageItem = new PageItem();
            pageItem.Name = control.Name;
            pageItem.Title = title;
            pageItem.Control = control;
            dicMenu.Add(control.Name, pageItem);
            SetControl(pageItem);
        }

        private void SetControl(PageItem pageItem)
        {
            // Skips the rebuild when the requested page is already the one shown, which avoids
            // clearing and re-adding the same control.
            if (pnlmain.Controls.Count > 0 && pnlmain.Controls[0].Name == pageItem.Name)
            {
                return;
            }
            pageItem.Control.Dock = DockStyle.Fill;
            // Controls.Clear only detaches the previous page; it stays alive in dicMenu, so it can
            // be shown again later with its state intact.
            pnlmain.Controls.Clear();
            pnlmain.Controls.Add(pageItem.Control);
            lbTitle.Text = pageItem.Title;
        }

        private void LoadMenu()
        {
            // Role 1 bypasses every code check and sees all groups and items. Otherwise a group
            // needs its own code (here "1") and each item its own code, checked separately, so a
            // group can appear with no items when only the group code is granted.
            if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("1"))
            {
                MenuGroup menuGroup = new MenuGroup();
                menuGroup.Image = Resources.打印管理;
                menuGroup.MenuText = "打印管理";
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("6"))
                    menuGroup.Add("扫描打印", "扫描打印");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("7"))
                    menuGroup.Add("打印记录查询", "打印记录查询");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("8"))
                    menuGroup.Add("增值服务调整", "增值服务调整");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("20"))
                    menuGroup.Add("揽货标签打印", "揽货标签打印");

                // Only this first group starts expanded; the others start in MenuGroup's default
                // state.
                menuGroup.Expand = true;
                // Every group uses the same two handlers, so MenuGroup_GroupClicked can treat
                // pnlMenu as holding only MenuGroup controls.
                menuGroup.ItemClicked += Menu_ItemClicked;
                menuGroup.GroupClicked += MenuGroup_GroupClicked;
                pnlMenu.Controls.Add(menuGroup);
            }
            if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("2"))
            {
                MenuGroup menuGroup = new MenuGroup();
                menuGroup.Image = Resources.入库管理;
                menuGroup.MenuText = "入库管理";
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("9"))
                    menuGroup.Add("入库记录查询", "入库记录查询");

                menuGroup.ItemClicked += Menu_ItemClicked;
                menuGroup.GroupClicked += MenuGroup_GroupClicked;
                pnlMenu.Controls.Add(menuGroup);
            }
            if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("3"))
            {
                MenuGroup menuGroup = new MenuGroup();
                menuGroup.Image = Resources.库存管理;
                menuGroup.MenuText = "库存管理";
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("10"))
                    menuGroup.Add("上架查询", "上架查询");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("25"))
                    menuGroup.Add("下架查询", "下架查询");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("11"))
                    menuGroup.Add("移位查询", "移位查询");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("12"))
                    menuGroup.Add("库存查询", "库存查询");


                menuGroup.ItemClicked += Menu_ItemClicked;
                menuGroup.GroupClicked += MenuGroup_GroupClicked;
                pnlMenu.Controls.Add(menuGroup);
            }
            if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("4"))
            {
                MenuGroup menuGroup = new MenuGroup();
                menuGroup.Image = Resources.出库管理;
                menuGroup.MenuText = "出库管理";
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("13"))
                    menuGroup.Add("直接出库", "直接出库");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("21"))
                    menuGroup.Add("取货单", "取货单");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("22"))
                    menuGroup.Add("配送出库", "配送出库");

                menuGroup.ItemClicked += Menu_ItemClicked;
                menuGroup.GroupClicked += MenuGroup_GroupClicked;
                pnlMenu.Controls.Add(menuGroup);
            }

            if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("23"))
            {
                MenuGroup menuGroup = new MenuGroup();
                menuGroup.Image = Resources.异常管理;
                menuGroup.MenuText = "异常管理";
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("24"))
                    menuGroup.Add("异常件管理", "异常件管理");
                menuGroup.ItemClicked += Menu_ItemClicked;
                menuGroup.GroupClicked += MenuGroup_GroupClicked;
                pnlMenu.Controls.Add(menuGroup);
            }

            if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("5"))
            {
                MenuGroup menuGroup = new MenuGroup();
                menuGroup.Image = Resources.基础资料;
                menuGroup.MenuText = "基础资料";
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("14"))
                    menuGroup.Add("仓库区域", "仓库区域");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("15"))
                    menuGroup.Add("仓位管理", "仓位管理");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("16"))
                    menuGroup.Add("仓位统计", "仓位统计");
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("18"))
                    menuGroup.Add("预留仓位设置", "预留仓位设置");
                // Account management uses code "17" and permission management uses "19", so the
                // codes do not follow the order of the items.
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("17"))
                {
                    menuGroup.Add("账户管理", "账户管理");
                }
                if (SysData.User.warehouseRole == 1 || SysData.listRoleMenus.Contains("19"))
                    menuGroup.Add("权限管理", "权限管理");


                menuGroup.ItemClicked += Menu_ItemClicked;
                menuGroup.GroupClicked += MenuGroup_GroupClicked;
                pnlMenu.Controls.Add(menuGroup);
            }
        }

        /// <summary>
        /// Accordion behaviour: when the clicked group ends up expanded, every other group is
        /// collapsed, because !menu.Expand is false there. Collapsing a group leaves the others as
        /// they are.
        /// </summary>
        private void MenuGroup_GroupClicked(object sender, EventArgs e)
        {
            var menu = sender as MenuGroup;
            if (menu.Expand)
            {
                // The foreach casts every child of pnlMenu to MenuGroup, so adding any other kind
                // of control to pnlMenu would throw here.
                foreach (MenuGroup group in pnlMenu.Controls)
                {
                    if (group == menu)
                    {
                        continue;
                    }
                    group.Expand = !menu.Expand;
                }
            }
        }

        /// <summary>
        /// Removing the cache entry means the next menu click builds a fresh instance of this page;
        /// the closed one is disposed.
        /// </summary>
        public void CloseMenu(Control control)
        {
            dicMenu.Remove(control.Name);
            // Clears whatever page is shown, which assumes the control being closed is the current
            // page.
            pnlmain.Controls.Clear();
            // Disposed once the click that closed it has finished.
            BeginInvoke(new Action(control.Dispose));
            // The header is emptied because no page is shown until the next menu click.
            lbTitle.Text = "";
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A throwaway UIForm is used only to reach its ShowAskDialog helper.
            var form = new Sunny.UI.UIForm();

            // Closing goes ahead only after the user confirms; any other answer sets Cancel and
            // keeps the main window open.
            if (form.ShowAskDialog("是否确认退出系统？", true))
            {
                Dispose();
                GC.Collect();
                e.Cancel = false;
            }
            else
                e.Cancel = true;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The extra style bit is ORed into the base window style each time the window
                // handle is created, so it stays when the handle is recreated.
                CreateParams param = base.CreateParams;
                param.Style |= 0x00020000;
                return param;
            }
        }


        /// <summary>
        /// 释放内存垃圾
        /// </summary>
        public static void ClearMemory()
        {
            // Collecting and waiting for finalizers first frees managed memory before the working
            // set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to page out as much of the process
                // working set as it can. This only lowers resident memory and does not reduce what
                // the process has allocated.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }


        private void timer4_Tick(object sender, EventArgs e)
        {
            ClearMemory();
        }



        /// <summary>
        /// 关闭指定进程
        /// </summary>
        /// <param name="processName"></param>
        public static void KillProcess(params string[] processName)
        {
            // Matching is exact against the lower-cased process name, so names must be passed in
            // lower case and without an extension to match. Every matching process on the machine
            // is killed, not just the first one.
            List<string> ProcessList = new List<string>(processName);
            foreach (Process item in Process.GetProcesses())
            {
                if (ProcessList.Contains(item.ProcessName.ToLower()))
                {
                    item.Kill();
                }
            }
        }

        private void btnSystemSetting_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button's bottom-left corner, so a left click shows the
            // same menu that right-clicking gives through the button's ContextMenuStrip.
            Sunny.UI.ControlEx.ShowContextMenuStrip(btnSystemSetting, uiContextMenuStrip1, 0, btnSystemSetting.Height);
        }

        private void 重新登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation the application restarts as a new process, so login runs again
            // and SysData and the menu are rebuilt for whoever signs in.
            if (ClientHelper.ShowConfirm("是否确定重新登录？"))
            {
                Dispose();
                GC.Collect();
                System.Windows.Forms.Application.Restart();
            }
        }

        private void 修改密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal dialog; the main window is blocked until it closes.
            var form = new EditPwdForm();
            form.ShowDialog();
        }

        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The string argument is passed straight to PrintSettingForm's constructor; how it is
            // used depends on that form.
            var form = new PrintSettingForm("默认打印机");
            form.ShowDialog();
        }
    }
}
