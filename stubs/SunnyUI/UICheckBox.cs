// Stand-in for SunnyUI's UICheckBox (Sunny.UI): a plain CheckBox (Checked, Text, click to toggle).
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UICheckBox : CheckBox
    {
    }
}
