/*
 * Prints a DataSet through a Stimulsoft .mrt report template without a print dialog, sending it to
 * the printer named under "默认打印机" in the "打印设置" section of the application's ini file.
 */
namespace WMS
{
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using System.Data;

    public class PrintHelper
    {
        private string dir = Public.AppPath();
        private string appname = Public.AppName();

        public void Print(DataSet ds, string reportName)
        {
            // Localization and license are loaded on every call, even when the DataSet has no rows
            // and nothing is printed.
            StiOptions.Localization.Load(Public.AppPath() + "/Localization/zh-CHS.xml");
            StiLicense.LoadFromFile(Public.AppPath() + "/Localization/license.key");
            if (Public.HasMoreRow(ds))
            {
                IniHelper helper = new IniHelper(this.dir + "/" + this.appname + ".ini");
                string printerName = helper.ReadValue("打印设置", "默认打印机");
                string file = Public.AppPath() + "/Report/" + reportName + ".mrt";
                StiReport report = new StiReport();
                report.Load(file);
                report.PrinterSettings.PrinterName = printerName;
                report.PrinterSettings.ShowDialog = false;
                report.RegData(ds);
                report.Compile();
                report.Print();
            }
        }
    }
}
