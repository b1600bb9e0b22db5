// Stand-in for SunnyUI's UILabel (Sunny.UI): a plain Label.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
    }
}
