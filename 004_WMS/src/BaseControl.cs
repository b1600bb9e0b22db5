/*
 * Base for pages in the main window: a white background and a 9-point 宋体 font that child controls
 * inherit.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WMS
{
    /// <summary>
    /// 主窗体内页面的基类
    /// </summary>
    public class BaseControl : UserControl
    {
        public BaseControl()
        {
            this.BackColor = Color.White;
            this.Font = new Font("宋体", 9F);
        }
    }
}
