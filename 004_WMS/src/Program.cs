/*
 * Shows the login dialog first and starts the main window's message loop only after login returns
 * OK.
 */
using System;
using System.Windows.Forms;

namespace WMS
{
    static class Program
    {
        /// <summary>
        /// 先登录，登录成功后打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (LoginForm login = new LoginForm())
            {
                // Closing or cancelling login ends the program.
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new MainForm());
        }
    }
}
