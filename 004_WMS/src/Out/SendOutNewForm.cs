// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.Out
{
    public class SendOutNewForm : BaseForm
    {
        public SendOutNewForm() { Name = "SendOutNewForm"; }
    }
}
