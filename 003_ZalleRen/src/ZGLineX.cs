// A horizontal line LineWidth pixels thick along the top of the control.
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 横线
    /// </summary>
    public class ZGLineX : Control
    {
        private Color _LineColor = Color.Silver;
        private int _LineWidth = 1;

        public ZGLineX()
        {
            // ResizeRedraw repaints the whole line after a resize rather than only the newly
            // exposed strip.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 线条颜色
        /// </summary>
        public Color LineColor
        {
            get { return _LineColor; }
            // Invalidate makes a colour or width change show without waiting for another repaint.
            set { _LineColor = value; Invalidate(); }
        }

        /// <summary>
        /// 线条粗细
        /// </summary>
        public int LineWidth
        {
            get { return _LineWidth; }
            set { _LineWidth = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(LineColor))
            {
                // Subclasses change only the shape, by overriding LineBounds; the fill stays the
                // same.
                e.Graphics.FillRectangle(brush, LineBounds);
            }
        }

        /// <summary>
        /// 线条所占区域：横线沿控件顶部
        /// </summary>
        protected virtual Rectangle LineBounds
        {
            // For example, LineWidth 3 on a 100×20 control fills a 100×3 strip; a width greater
            // than Height is cut off at the control's edge.
            get { return new Rectangle(0, 0, Width, LineWidth); }
        }
    }
}
