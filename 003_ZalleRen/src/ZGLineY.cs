// Stands in for ZalleRen.ZGLineY of the ZalleRen control library (not in the first commit): a
// vertical line LineWidth pixels thick along the left side of the control.
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 竖线
    /// </summary>
    public class ZGLineY : Control
    {
        private Color _LineColor = Color.Silver;
        private int _LineWidth = 1;

        public ZGLineY()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 线条颜色
        /// </summary>
        public Color LineColor
        {
            get { return _LineColor; }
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
                e.Graphics.FillRectangle(brush, 0, 0, LineWidth, Height);
            }
        }
    }
}
