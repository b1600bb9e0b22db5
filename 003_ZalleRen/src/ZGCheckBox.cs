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
