// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.Storage
{
    public class ExamineQueryUC : BaseControl
    {
        public ExamineQueryUC() { Name = "ExamineQueryUC"; }
    }
}
