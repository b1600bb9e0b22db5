// One collapsible group of the main window's side menu. Clicking the header toggles Expand and
// raises GroupClicked; clicking an item raises ItemClicked with the item's id.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen.Menu
{
    /// <summary>
    /// 菜单项
    /// </summary>
    public class MenuGroupItem
    {
        /// <summary>
        /// Add keeps one of these in each item label's Tag, so Item_Click can pass the clicked item
        /// to ItemClicked.
        /// </summary>
        private string _MenuID;
        private string _MenuText;

        /// <summary>
        /// 菜单编号
        /// </summary>
        public string MenuID
        {
            get { return _MenuID; }
            set { _MenuID = value; }
        }

        /// <summary>
        /// 菜单文字
        /// </summary>
        public string MenuText
        {
            get { return _MenuText; }
            set { _MenuText = value; }
        }
    }

    /// <summary>
    /// 菜单项点击事件参数
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the MenuGroupItem taken from the clicked label's Tag.
        /// </summary>
        private MenuGroupItem _Item;

        public MenuGroupItem Item
        {
            get { return _Item; }
            set { _Item = value; }
        }
    }

    /// <summary>
    /// 可折叠的菜单组
    /// </summary>
    public class MenuGroup : UserControl
    {
        /// <summary>
        /// When the group is expanded, its height is HeaderHeight plus one ItemHeight per item, and
        /// item n (from 0) sits at y = 44 + n * 36. Three items give 44 + 3 * 36 = 152 when
        /// expanded and 44 when collapsed.
        /// </summary>
        private const int HeaderHeight = 44;
        private const int ItemHeight = 36;

        private readonly Panel pnlHeader;
        private readonly PictureBox picIcon;
        private readonly Label lblText;
        /// <summary>
        /// Kept in the order Add was called, so an item's position in the list sets its row and the
        /// count sets the expanded height.
        /// </summary>
        private readonly List<Label> itemLabels = new List<Label>();
        /// <summary>
        /// False by default, so a new group shows only its header until it is expanded.
        /// </summary>
        private bool _Expand;

        /// <summary>
        /// 点击菜单项
        /// </summary>
        public event EventHandler<ItemClickEventArgs> ItemClicked;

        /// <summary>
        /// 点击菜单组标题（Expand 已切换）
        /// </summary>
        public event EventHandler GroupClicked;

        public MenuGroup()
        {
            pnlHeader = new Panel();
            picIcon = new PictureBox();
            lblText = new Label();

            picIcon.Location = new Point(14, 10);
            picIcon.Size = new Size(24, 24);
            picIcon.SizeMode = PictureBoxSizeMode.Zoom;
            // Icon, text and panel all share Header_Click, because a click on a child control is
            // not raised on the panel. A click anywhere on the header therefore toggles the group.
            picIcon.Click += Header_Click;

            lblText.Location = new Point(48, 0);
            lblText.Size = new Size(170, HeaderHeight);
            lblText.TextAlign = ContentAlignment.MiddleLeft;
            lblText.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
            lblText.ForeColor = Color.White;
            lblText.Click += Header_Click;

            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Size = new Size(230, HeaderHeight);
            // Anchored right, so the header widens with the group when OnParentChanged sets the
            // width.
            pnlHeader.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            pnlHeader.BackColor = Color.FromArgb(50, 187, 255);
            pnlHeader.Cursor = Cursors.Hand;
            pnlHeader.Controls.Add(picIcon);
            pnlHeader.Controls.Add(lblText);
            pnlHeader.Click += Header_Click;

            BackColor = Color.White;
            Margin = new Padding(0, 0, 0, 1);
            // Starts at header height, matching the collapsed state.
            Size = new Size(230, HeaderHeight);
            Controls.Add(pnlHeader);
        }

        /// <summary>
        /// 菜单组图标
        /// </summary>
        public Image Image
        {
            get { return picIcon.Image; }
            set { picIcon.Image = value; }
        }

        /// <summary>
        /// 菜单组文字
        /// </summary>
        public string MenuText
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        /// <summary>
        /// 是否展开
        /// </summary>
        public bool Expand
        {
            get { return _Expand; }
            // Visibility and height are reapplied even when the value does not change; Add relies
            // on this to resize the group.
            set
            {
                _Expand = value;
                foreach (Label item in itemLabels)
                {
                    item.Visible = value;
                }
                Height = HeaderHeight + (value ? itemLabels.Count * ItemHeight : 0);
            }
        }

        /// <summary>
        /// 添加菜单项
        /// </summary>
        /// <param name="menuId">菜单编号，点击时由 ItemClicked 带出</param>
        /// <param name="text">显示文字</param>
        public void Add(string menuId, string text)
        {
            MenuGroupItem item = new MenuGroupItem();
            item.MenuID = menuId;
            item.MenuText = text;

            Label lbl = new Label();
            lbl.Text = text;
            lbl.Tag = item;
            // The count is read before the label is added, so it is the new item's index. For
            // example, the third item gets y = 44 + 2 * 36 = 116.
            lbl.Location = new Point(0, HeaderHeight + itemLabels.Count * ItemHeight);
            // Takes the group's current width, and its right anchor keeps it matched to later
            // width changes.
            lbl.Size = new Size(Width, ItemHeight);
            lbl.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            lbl.Padding = new Padding(48, 0, 0, 0);
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.Font = new Font("微软雅黑", 10.5F);
            lbl.ForeColor = Color.FromArgb(64, 64, 64);
            lbl.Cursor = Cursors.Hand;
            lbl.Visible = _Expand;
            lbl.Click += Item_Click;
            itemLabels.Add(lbl);
            Controls.Add(lbl);
            // Reapplying Expand grows an expanded group by one ItemHeight; a collapsed group stays
            // at 44.
            Expand = _Expand;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // The group spans the width of the side panel it is put in.
            if (Parent != null)
            {
                // Margin is 0 left and right here, so the group takes the parent's full client
                // width, for example 230. This only runs when the parent changes, not when the
                // parent is resized.
                Width = Parent.ClientSize.Width - Margin.Horizontal;
            }
        }

        private void Header_Click(object sender, EventArgs e)
        {
            // GroupClicked is raised on both expanding and collapsing, so handlers read Expand to
            // tell which happened.
            Expand = !Expand;
            if (GroupClicked != null)
            {
                GroupClicked(this, EventArgs.Empty);
            }
        }

        private void Item_Click(object sender, EventArgs e)
        {
            // The event arguments are built only when someone has subscribed. The cast holds
            // because Item_Click is attached only to labels made by Add, whose Tag is a
            // MenuGroupItem.
            if (ItemClicked != null)
            {
                ItemClickEventArgs args = new ItemClickEventArgs();
                args.Item = (MenuGroupItem)((Label)sender).Tag;
                ItemClicked(this, args);
            }
        }
    }
}
