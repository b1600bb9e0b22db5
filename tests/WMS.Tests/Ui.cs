using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WMS.Tests
{
    /// <summary>
    /// Drives forms and pages through their own members, and closes the modal boxes they open.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                {
                    return (T)f.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>The rows of the data table bound to a page's dgvResult grid.</summary>
        public static DataRow[] Rows(Control page)
        {
            return ((DataTable)Get<DataGridView>(page, "dgvResult").DataSource).Rows.Cast<DataRow>().ToArray();
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(All).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try
                    {
                        return m.Invoke(target, args);
                    }
                    catch (TargetInvocationException ex)
                    {
                        throw ex.InnerException;
                    }
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        /// <summary>Calls an event handler such as btnQuery_Click(sender, e).</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action; every form that opens meanwhile is read (its labels' and text boxes' text)
        /// and closed by a timer. Returns what the closed forms showed.
        /// </summary>
        public static List<string> CloseDialogs(Action action)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var seen = new List<string>();
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => !before.Contains(x) && x.Visible && x.Modal).ToList())
                    {
                        seen.Add(f.Text + " " + string.Join(" ", Texts(f)));
                        f.Close();
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return seen;
        }

        private static IEnumerable<string> Texts(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is Label || child is TextBoxBase)
                {
                    yield return child.Text;
                }
                foreach (string s in Texts(child))
                {
                    yield return s;
                }
            }
        }

        /// <summary>Logs in through the login form's own code; true when it closed with OK.</summary>
        public static bool Login(string userNo, string password)
        {
            using (var form = new LoginForm())
            {
                Get<TextBox>(form, "txtUserNo").Text = userNo;
                Get<TextBox>(form, "txtPassword").Text = password;
                Call(form, "Login");
                return form.DialogResult == DialogResult.OK;
            }
        }
    }
}
