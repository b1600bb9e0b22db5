// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.inventory
{
    public class MoveQueryUC : BaseControl
    {
        public MoveQueryUC() { Name = "MoveQueryUC"; }
    }
}
