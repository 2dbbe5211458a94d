using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Zentalia.Tests
{
    // Runs code that opens modal windows (message boxes, dialogs) so that a test never waits on a modal loop:
    // a timer hands each new modal form to `handle` (posted, so boxes it opens are seen too), closes message
    // boxes and any form that `handle` is not given for, and keeps the text each one showed.
    public static class Modal
    {
        // With answer, a message box is answered so (a question's Yes) instead of closed.
        public static List<string> Run(Action action, Action<Form> handle = null, DialogResult answer = DialogResult.None)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failed = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
                    {
                        seen.Add(TextOf(form));
                        if (answer != DialogResult.None && form.GetType().Name == "MessageBoxForm") form.DialogResult = answer;
                        else if (handle == null || form.GetType().Name == "MessageBoxForm") form.Close();
                        // A handler that throws closes its form, so that the test fails instead of waiting on it.
                        else form.BeginInvoke(new Action(() => { try { handle(form); } catch (Exception ex) { failed = failed ?? ex; form.Close(); } }));
                    }
                };
                timer.Start();
                action();
            }
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
            return seen;
        }

        // Mono's message box keeps its text in a field; any other form shows its title.
        private static string TextOf(Form form) =>
            form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string ?? form.Text;
    }
}
