/*
 * Runs an action on a thread-pool task while a borderless modal form shows a loading image and the
 * given message, blocking the caller until the action ends. The task starts from the form's Shown
 * event, and its continuation closes the form on the UI thread. Any exception the action threw is
 * rethrown to the caller after the form is disposed.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WMS.Properties;

namespace WMS
{
    /// <summary>
    /// 在后台线程执行操作，期间显示模态的加载窗体，操作结束后返回
    /// </summary>
    public class LoadingFormHelper
    {
        public static void AsyncAction(Control owner, Action action, string message)
        {
            Exception error = null;
            using (Form frm = new Form())
            {
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowInTaskbar = false;
                frm.BackColor = Color.White;
                frm.Size = new Size(260, 70);
                PictureBox pic = new PictureBox { Image = Resources.loading, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(10, 15), Size = new Size(40, 40) };
                Label lbl = new Label { Text = message, AutoSize = true, Location = new Point(60, 28) };
                frm.Controls.Add(pic);
                frm.Controls.Add(lbl);
                // Starting in Shown means the form's handle exists, which BeginInvoke needs when
                // the task closes the form.
                frm.Shown += (s, e) =>
                {
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            action();
                        }
                        catch (Exception ex)
                        {
                            error = ex;
                        }
                    }).ContinueWith(t => frm.BeginInvoke(new Action(frm.Close)));
                };
                // A null owner, or one whose form is missing or hidden, falls back to an unowned
                // dialog.
                Form ownerForm = owner == null ? null : owner.FindForm();
                if (ownerForm != null && ownerForm.Visible)
                {
                    frm.ShowDialog(ownerForm);
                }
                else
                {
                    frm.ShowDialog();
                }
            }
            if (error != null)
            {
                throw error;
            }
        }
    }
}
