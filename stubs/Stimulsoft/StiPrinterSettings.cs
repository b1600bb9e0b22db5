// Stand-in for Stimulsoft Reports' StiPrinterSettings (Stimulsoft.Report): the printer a report
// prints to. WMS always sets ShowDialog to false; the stand-in never shows a print dialog.
namespace Stimulsoft.Report
{
    public class StiPrinterSettings
    {
        public string PrinterName { get; set; }

        public bool ShowDialog { get; set; }
    }
}
