// A ComboBox that draws a one-pixel border in BorderColor.
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 下拉框，可设置边框颜色
    /// </summary>
    public class ZGComboBox : ComboBox
    {
        private Color _BorderColor = Color.Empty;

        /// <summary>
        /// 边框颜色，Empty 时不画边框
        /// </summary>
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // 0x000F is WM_PAINT: the border goes over what the combo box has just painted.
            if (m.Msg == 0x000F && _BorderColor != Color.Empty)
            {
                using (Graphics g = CreateGraphics())
                {
                    ControlPaint.DrawBorder(g, ClientRectangle, _BorderColor, ButtonBorderStyle.Solid);
                }
            }
        }
    }
}
