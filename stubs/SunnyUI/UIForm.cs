// Stand-in for SunnyUI's UIForm (Sunny.UI): a plain Form whose message dialogs are real modal boxes.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form
    {
        /// <summary>
        /// Asks a question in a modal box; true when the user presses 确定, false for 取消 or when
        /// the box is closed. showMask (a dimmed parent in the real library) is not used.
        /// </summary>
        public bool ShowAskDialog(string message, bool showMask)
        {
            return ShowMessage("提示", message, true) == DialogResult.OK;
        }

        /// <summary>
        /// Shows an error message in a modal box with one 确定 button. showMask is not used.
        /// </summary>
        public void ShowErrorDialog(string message, bool showMask)
        {
            ShowMessage("错误", message, false);
        }

        private static DialogResult ShowMessage(string title, string message, bool ask)
        {
            using (Form box = new Form())
            {
                box.Text = title;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = false;
                box.MaximizeBox = false;
                box.ShowInTaskbar = false;
                box.ClientSize = new Size(360, 150);
                box.Font = new Font("微软雅黑", 10.5F);

                Label label = new Label();
                label.Text = message;
                label.Location = new Point(20, 20);
                label.Size = new Size(320, 70);
                box.Controls.Add(label);

                Button ok = new Button();
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.Size = new Size(90, 32);
                ok.Location = new Point(250, 105);
                box.Controls.Add(ok);
                box.AcceptButton = ok;
                box.CancelButton = ok;

                if (ask)
                {
                    Button cancel = new Button();
                    cancel.Text = "取消";
                    cancel.DialogResult = DialogResult.Cancel;
                    cancel.Size = new Size(90, 32);
                    cancel.Location = new Point(250, 105);
                    ok.Location = new Point(150, 105);
                    box.Controls.Add(cancel);
                    box.CancelButton = cancel;
                }
                return box.ShowDialog();
            }
        }
    }
}
