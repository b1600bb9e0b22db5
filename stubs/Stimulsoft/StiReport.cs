// Stand-in for Stimulsoft Reports' StiReport (Stimulsoft.Report): a plain-text report engine.
// Template (.mrt, UTF-8 text): a line "datasource=<table name>" starts a band; the lines after it,
// up to the next such line, are printed once per row of that table with each {column} replaced by
// the row's value. Lines before the first band are printed once. Print() appends the text to the
// printer stand-in file <app folder>/PrintOut/<printer name>.txt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        private const string BandStart = "datasource=";

        private string templateFile = "";
        private string[] templateLines = new string[0];
        private DataSet data;

        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();

        /// <summary>
        /// Reads the template; a missing file throws FileNotFoundException.
        /// </summary>
        public void Load(string path)
        {
            templateLines = File.ReadAllLines(path, Encoding.UTF8);
            templateFile = path;
        }

        /// <summary>
        /// Keeps the data set the bands read their rows from; a later call replaces it.
        /// </summary>
        public void RegData(DataSet dataSet)
        {
            data = dataSet;
        }

        /// <summary>
        /// Throws, naming the table, when a band's table is not in the registered data set.
        /// </summary>
        public void Compile()
        {
            foreach (string line in templateLines)
            {
                string table = BandTable(line);
                if (table != null && (data == null || !data.Tables.Contains(table)))
                    throw new Exception("报表数据源未注册：" + table);
            }
        }

        /// <summary>
        /// Appends the rendered report, followed by a blank line, to
        /// PrintOut/&lt;PrinterName&gt;.txt in the application folder (PrintOut is created when
        /// missing). An empty printer name prints to 默认打印机.txt.
        /// </summary>
        public void Print()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintOut");
            Directory.CreateDirectory(dir);
            string printer = string.IsNullOrEmpty(PrinterSettings.PrinterName) ? "默认打印机" : PrinterSettings.PrinterName;
            foreach (char c in Path.GetInvalidFileNameChars())
                printer = printer.Replace(c, '_');
            printer = printer.Replace('\\', '_');
            File.AppendAllText(Path.Combine(dir, printer + ".txt"), Render() + Environment.NewLine, new UTF8Encoding(false));
        }

        /// <summary>
        /// Opens a preview window with the text Print() would write.
        /// </summary>
        public void Show()
        {
            ShowText("预览 - " + Path.GetFileNameWithoutExtension(templateFile), Render());
        }

        /// <summary>
        /// Opens a window with the template text and the registered tables with their columns.
        /// </summary>
        public void Design()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("模板：" + templateFile);
            foreach (string line in templateLines)
                sb.AppendLine(line);
            sb.AppendLine();
            sb.AppendLine("数据源：");
            if (data != null)
            {
                foreach (DataTable table in data.Tables)
                {
                    List<string> columns = new List<string>();
                    foreach (DataColumn column in table.Columns)
                        columns.Add(column.ColumnName);
                    sb.AppendLine(table.TableName + "（" + table.Rows.Count + "行）：" + string.Join(", ", columns));
                }
            }
            ShowText("设计 - " + Path.GetFileNameWithoutExtension(templateFile), sb.ToString());
        }

        private static string BandTable(string line)
        {
            string text = line.Trim();
            return text.StartsWith(BandStart) ? text.Substring(BandStart.Length).Trim() : null;
        }

        /// <summary>
        /// The report text: each line ends with a line break. A band whose table has no rows, or is
        /// not registered, prints nothing; a {name} that is not a column of the band's table stays
        /// as it is.
        /// </summary>
        private string Render()
        {
            StringBuilder sb = new StringBuilder();
            bool inBand = false;
            DataTable table = null;
            List<string> band = new List<string>();
            foreach (string line in templateLines)
            {
                string name = BandTable(line);
                if (name != null)
                {
                    if (inBand)
                        RenderBand(sb, table, band);
                    inBand = true;
                    table = data != null && data.Tables.Contains(name) ? data.Tables[name] : null;
                    band.Clear();
                }
                else if (inBand)
                    band.Add(line);
                else
                    sb.AppendLine(line);
            }
            if (inBand)
                RenderBand(sb, table, band);
            return sb.ToString();
        }

        private static void RenderBand(StringBuilder sb, DataTable table, List<string> band)
        {
            if (table == null)
                return;
            foreach (DataRow row in table.Rows)
            {
                foreach (string line in band)
                {
                    sb.AppendLine(Regex.Replace(line, @"\{([^{}]+)\}", m =>
                        table.Columns.Contains(m.Groups[1].Value) ? Convert.ToString(row[m.Groups[1].Value]) : m.Value));
                }
            }
        }

        private static void ShowText(string title, string text)
        {
            Form form = new Form();
            form.Text = title;
            form.Size = new Size(800, 600);
            form.StartPosition = FormStartPosition.CenterScreen;
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.WordWrap = false;
            box.ScrollBars = ScrollBars.Both;
            box.Dock = DockStyle.Fill;
            box.BackColor = Color.White;
            box.Text = text;
            form.Controls.Add(box);
            form.Shown += (s, e) => box.Select(0, 0);
            form.Show();
        }
    }
}
