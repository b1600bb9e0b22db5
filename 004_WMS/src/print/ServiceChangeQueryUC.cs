// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.print
{
    public class ServiceChangeQueryUC : BaseControl
    {
        public ServiceChangeQueryUC() { Name = "ServiceChangeQueryUC"; }
    }
}
