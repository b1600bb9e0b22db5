// Stand-in for SunnyUI's ControlEx helper (Sunny.UI): shows a context menu next to a control.
using System.Windows.Forms;

namespace Sunny.UI
{
    public static class ControlEx
    {
        /// <summary>
        /// Shows the menu at (offsetX, offsetY) from the control's top-left corner, e.g.
        /// (0, control.Height) drops it just below the control, aligned with its left edge.
        /// </summary>
        public static void ShowContextMenuStrip(Control control, ContextMenuStrip menu, int offsetX, int offsetY)
        {
            menu.Show(control, offsetX, offsetY);
        }
    }
}
