/*
 * Lets the user pick a default printer for one print type and stores the choice in the
 * application's ini file. The constructor records the ini key. Load shows the value stored under
 * section "打印设置" for that key, then lists the installed printers. Confirming writes the combo text
 * back under the same key and ends the dialog with OK, while Esc or Cancel ends it with Cancel.
 * PrintUC opens this form with the key "默认打印机", which is the key its print path reads.
 */
using Model;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Utils;

namespace WMS.print
{
    public partial class PrintSettingForm : BaseForm
    {
        /// <summary>
        /// Together with appname this forms the ini path "&lt;AppPath&gt;/&lt;AppName&gt;.ini",
        /// used by both Load and confirm.
        /// </summary>
        string dir = Public.AppPath();
        string appname = Public.AppName();

        /// <summary>
        /// The ini key under section "打印设置" that this form reads and writes; it is set once, in the
        /// constructor.
        /// </summary>
        string printTypeName = "";

        public PrintSettingForm(string PrintTypeName)
        {
            InitializeComponent();
            this.Text = "设置默认打印机";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.printTypeName = PrintTypeName;
        }

        private void PrintSettingForm_Load(object sender, EventArgs e)
        {
            IniHelper iniHelper = new IniHelper(dir + "/" + appname + ".ini");
            PrintDocument printdoc = new PrintDocument();


            //默认打印机
            cbPrinter.Text = iniHelper.ReadValue("打印设置", printTypeName);

            //获取当前计算机打印机列表
            foreach (string item in PrinterSettings.InstalledPrinters)
            {
                cbPrinter.Items.Add(item);
            }
        }

        public string GetPrinter()
        {
            return cbPrinter.Text;
        }

        private void PrintSettingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter and Esc before the combo box does; Enter
            // saves exactly as the confirm button would.
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirm_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            IniHelper iniHelper = new IniHelper(dir + "/" + appname + ".ini");

            //默认打印机
            iniHelper.Writue("打印设置", printTypeName, cbPrinter.Text);

            this.DialogResult = DialogResult.OK;
        }
    }
}
