// A vertical line LineWidth pixels thick along the left side of the control.
using System.Drawing;

namespace ZalleRen
{
    /// <summary>
    /// 竖线
    /// </summary>
    public class ZGLineY : ZGLineX
    {
        /// <summary>
        /// 竖线沿控件左侧
        /// </summary>
        protected override Rectangle LineBounds
        {
            get { return new Rectangle(0, 0, LineWidth, Height); }
        }
    }
}
