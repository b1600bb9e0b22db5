// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.Out
{
    public class SendOutTempDetailForm : BaseForm
    {
        public SendOutTempDetailForm() { Name = "SendOutTempDetailForm"; }
    }
}
