// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.print
{
    public class PrintRecordUC : BaseControl
    {
        public PrintRecordUC() { Name = "PrintRecordUC"; }
    }
}
