// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.ExceptionManage
{
    public class ExceptionUC : BaseControl
    {
        public ExceptionUC() { Name = "ExceptionUC"; }
    }
}
