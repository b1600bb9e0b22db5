// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.inventory
{
    public class ChangeSeasonLogForm : BaseForm
    {
        public ChangeSeasonLogForm() { Name = "ChangeSeasonLogForm"; }
    }
}
