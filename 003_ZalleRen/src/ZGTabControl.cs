/*
 * Draws each tab header itself. After the base paint, each tab rectangle is filled with a
 * background image and the page title is drawn over it: green and bold for the selected tab, black
 * and regular for the rest. The styles set in the constructor route the drawing through OnPaint
 * and double-buffer it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalleRen
{
    public partial class ZGTabControl : TabControl
    {
        const int CLOSE_SIZE = 15;
        public ZGTabControl()
        {
            InitializeComponent();
            // UserPaint hands the drawing to OnPaint, and AllPaintingInWmPaint skips the separate
            // background erase. DoubleBuffer composes the frame off-screen to avoid flicker, and
            // ResizeRedraw repaints the whole control on resize.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // For a TabControl this is the space around each tab's title, so zero keeps each
            // header tight to its text.
            this.Padding = new Point(0, 0);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            // Centre horizontally and Far vertically, which places the title at the bottom centre
            // of its tab rectangle.
            sf.LineAlignment = StringAlignment.Far;

            // 遍 历所 有选 项卡 页， 绘制 选项 卡

            for (int i = 0; i < TabPages.Count; i++)
            {
                // 标题文本
                bool selected = (this.SelectedIndex == i);
                Rectangle rect3 = GetTabRect(i);
                RectangleF rect4 = GetTabRect(i);

                // 绘制背景
                if (selected)
                {
                    // Both states use the same background image; only the title colour and weight
                    // mark the active tab.
                    // Each read of the resource builds a new bitmap, so it is disposed with the brush.
                    Bitmap tabImage = Properties.Resources.tabhover;
                    TextureBrush brushHot = new TextureBrush(tabImage);

                    // This moves the texture origin to the tab's corner. For a tab at (2, 2), the
                    // image's top-left pixel lands at (2, 2), instead of the tiling starting from
                    // the control's origin.
                    brushHot.TranslateTransform(rect3.Left, rect3.Top);
                    g.FillRectangle(brushHot, rect3.Left, rect3.Top, rect3.Width, rect3.Height);
                    brushHot.Dispose();
                    tabImage.Dispose();

                    // 标题
                    Brush textBrush = new SolidBrush(ColorTranslator.FromHtml("#77bb00"));
                    // Only the font family follows this.Font; the size is fixed at 10 in Font's
                    // default unit of points.
                    Font f = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
                    g.DrawString(this.TabPages[i].Text, f, textBrush, rect4, sf);
                    f.Dispose();
                    textBrush.Dispose();
                }
                else
                {
                    Bitmap tabImage = Properties.Resources.tabhover;
                    TextureBrush brushHot = new TextureBrush(tabImage);

                    brushHot.TranslateTransform(rect3.Left, rect3.Top);
                    g.FillRectangle(brushHot, rect3.Left, rect3.Top, rect3.Width, rect3.Height);
                    brushHot.Dispose();
                    tabImage.Dispose();
                    // 标题
                    Brush textBrush = new SolidBrush(Color.Black);
                    Font f = new Font(this.Font.FontFamily, 10, FontStyle.Regular);
                    g.DrawString(this.TabPages[i].Text, f, textBrush, rect4, sf);
                    f.Dispose();
                    textBrush.Dispose();
                }
            }
            sf.Dispose();
        }
    }
}
