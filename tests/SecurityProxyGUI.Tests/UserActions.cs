using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// What a user does in a window: a click on a control, whose handler the test calls as the
    /// control's event does, and the answers to the modal dialogs that a call opens.
    /// </summary>
    public static class UserActions
    {
        public static void Click(object page, string handler)
        {
            try
            {
                page.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(page, new object[] { page, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs the call and answers each modal dialog it opens with the next step, in the order
        /// the dialogs open; a dialog beyond the steps is cancelled. Returns how many dialogs
        /// opened; an exception that a handler threw meanwhile is thrown again.
        /// </summary>
        public static int Answer(Action call, params Action<Form>[] steps)
        {
            int opened = 0;
            HashSet<Form> answered = new HashSet<Form>();
            Exception thrown = null;
            ThreadExceptionEventHandler record = (s, e) => thrown = thrown ?? e.Exception;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // A dialog already answered is closing and waits for no step; one shown with a
                // result set before is answered still.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && (f.DialogResult == DialogResult.None || !answered.Contains(f)));
                if (dialog == null)
                    return;
                Action<Form> step = opened < steps.Length && thrown == null ? steps[opened] : Press(DialogResult.Cancel);
                opened++;
                answered.Add(dialog);
                step(dialog);
            };
            Application.ThreadException += record;
            timer.Start();
            try
            {
                call();
            }
            finally
            {
                timer.Dispose();
                Application.ThreadException -= record;
            }
            if (thrown != null)
                throw thrown;
            return opened;
        }

        public static Action<Form> Press(DialogResult answer)
        {
            return dialog => dialog.DialogResult = answer;
        }

        /// <summary>
        /// Types the file name into a file dialog and presses its Save button.
        /// </summary>
        public static Action<Form> SaveAs(string file)
        {
            return dialog =>
            {
                AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                // Clicked after this step returns, so that the dialogs it opens are answered too;
                // what the click throws is reported as a handler's exception is.
                dialog.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                    catch (Exception e)
                    {
                        Application.OnThreadException(e);
                    }
                }));
            };
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
