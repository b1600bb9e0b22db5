// Appends one line per call to Log/yyyy-MM-dd.txt under the application folder.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZalleRen.Log
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        Error,
        SystemError
    }

    /// <summary>
    /// 文本日志
    /// </summary>
    public class TxtLog
    {
        /// <summary>
        /// 写一行日志
        /// </summary>
        public static void Log(LogType type, string message)
        {
            // The callers log from inside their own catch blocks, so a log file that cannot be
            // written must not throw again.
            try
            {
                string dir = Path.Combine(Application.StartupPath, "Log");
                Directory.CreateDirectory(dir);
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + type + "] " + message + Environment.NewLine;
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".txt"), line, Encoding.UTF8);
            }
            catch
            {
            }
        }
    }
}
