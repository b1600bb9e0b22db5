// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.Out
{
    public class TempOutQueryUC : BaseControl
    {
        public TempOutQueryUC() { Name = "TempOutQueryUC"; }
    }
}
