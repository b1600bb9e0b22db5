// Stand-in for SunnyUI's UIContextMenuStrip (Sunny.UI): a ContextMenuStrip that stores a Style.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIContextMenuStrip : ContextMenuStrip
    {
        public UIStyle Style { get; set; }
    }
}
