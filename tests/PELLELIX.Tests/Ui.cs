using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELLELIX.Tests
{
    /// <summary>
    /// Drives dialogs as a user would: each step runs on the newest dialog that opens while the
    /// call under test runs, types into its boxes and clicks its buttons.
    /// </summary>
    public static class Ui
    {
        public static T Run<T>(Func<T> call, params Action<Form>[] steps)
        {
            Queue<Action<Form>> pending = new Queue<Action<Form>>(steps);
            HashSet<Form> driven = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            DateTime deadline = DateTime.Now.AddSeconds(20);
            Exception failure = null;
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !driven.Contains(f));
                if (DateTime.Now > deadline)
                {
                    timer.Stop();
                    // Newest first, so a dialog waiting on an unexpected message box can close too.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList()) open.Close();
                    return;
                }
                if (form == null || pending.Count == 0) return;
                driven.Add(form);
                Action<Form> step = pending.Dequeue();
                // The step runs after the tick returns: a step that opens a dialog pumps messages,
                // and Mono's timer does not tick again while its own tick is running.
                form.BeginInvoke((Action)delegate
                {
                    try
                    {
                        step(form);
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        form.Close();
                    }
                });
            };
            timer.Start();
            try
            {
                T result = call();
                if (failure != null) throw new InvalidOperationException("a dialog step failed", failure);
                Assert(pending.Count == 0, pending.Count + " dialog step(s) never ran");
                return result;
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        public static Control Find(Form form, string name)
        {
            Control[] found = form.Controls.Find(name, true);
            Assert(found.Length > 0, "no control " + name + " in " + form.Name);
            return found[0];
        }

        public static void Type(Form form, string name, string text)
        {
            Find(form, name).Text = text;
        }

        public static void Click(Form form, string name)
        {
            Control control = Find(form, name);
            if (control is LinkLabel) typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)control).Links.Count > 0 ? ((LinkLabel)control).Links[0] : null) });
            else if (control is IButtonControl) ((IButtonControl)control).PerformClick();
            else typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>All the text shown by the dialog's labels, for checks on what the user reads.</summary>
        public static string Text(Form form)
        {
            return string.Join("\n", All(form).Where(c => c is Label && c.Visible).Select(c => c.Text));
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child)) yield return grandchild;
            }
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition) throw new InvalidOperationException(message);
        }
    }
}
