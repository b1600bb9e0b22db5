// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.print
{
    public class SelectGarageForm : BaseForm
    {
        public System.Data.DataTable DtMain { get; set; }
        public System.Data.DataRow dtRow;
        public SelectGarageForm() { Name = "SelectGarageForm"; }
    }
}
