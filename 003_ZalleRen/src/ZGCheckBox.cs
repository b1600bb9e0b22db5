// Stands in for ZalleRen.ZGCheckBox of the ZalleRen control library (not in the first commit).
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class ZGCheckBox : CheckBox
    {
    }
}
