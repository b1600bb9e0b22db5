// Writes a DataTable to an Excel 97-2003 .xls (NPOI HSSF) or to a CSV file.
using System;
using System.Data;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Utils
{
    public class ExcelHelper
    {
        /// <summary>
        /// Rows of data on one .xls sheet (65536 rows less the header); more rows go on further sheets.
        /// </summary>
        private const int RowsPerSheet = 65535;

        /// <summary>
        /// Header row = column names; numbers are written as numbers, everything else as text.
        /// Returns the error text, or "" when the file was written.
        /// </summary>
        public static string ExportToExcel(DataTable dt, string fileName)
        {
            try
            {
                HSSFWorkbook workbook = new HSSFWorkbook();
                int sheetCount = Math.Max(1, (dt.Rows.Count + RowsPerSheet - 1) / RowsPerSheet);
                for (int s = 0; s < sheetCount; s++)
                {
                    ISheet sheet = workbook.CreateSheet("Sheet" + (s + 1));
                    IRow header = sheet.CreateRow(0);
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        header.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
                    }
                    int end = Math.Min(dt.Rows.Count, (s + 1) * RowsPerSheet);
                    for (int r = s * RowsPerSheet; r < end; r++)
                    {
                        IRow row = sheet.CreateRow(r - s * RowsPerSheet + 1);
                        for (int c = 0; c < dt.Columns.Count; c++)
                        {
                            object value = dt.Rows[r][c];
                            ICell cell = row.CreateCell(c);
                            if (value is DBNull || value == null)
                            {
                                continue;
                            }
                            // Excel keeps 15 digits, so longer whole numbers (ids, codes) stay text.
                            if (value is byte || value is short || value is int || value is float || value is double || value is decimal
                                || (value is long && Math.Abs((long)value) < 1000000000000000L))
                            {
                                cell.SetCellValue(Convert.ToDouble(value));
                            }
                            else
                            {
                                cell.SetCellValue(value.ToString());
                            }
                        }
                    }
                }
                using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(stream);
                }
                return "";
            }
            catch (Exception ex)
            {
                return "导出失败:" + ex.Message;
            }
        }

        /// <summary>
        /// UTF-8 with BOM, header row = column names, fields quoted when they hold a comma, a quote
        /// or a line break. False when the file could not be written.
        /// </summary>
        public static bool ExportToCSV(DataTable dt, string fileName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                string[] fields = new string[dt.Columns.Count];
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    fields[c] = CsvField(dt.Columns[c].ColumnName);
                }
                sb.Append(string.Join(",", fields)).Append("\r\n");
                foreach (DataRow row in dt.Rows)
                {
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        fields[c] = CsvField(Convert.ToString(row[c]));
                    }
                    sb.Append(string.Join(",", fields)).Append("\r\n");
                }
                File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(true));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string CsvField(string text)
        {
            if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return text;
            }
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
