using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// One test at a time: message boxes are found among all open forms, and the tests share the
// stand-in's data.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace KikanginoushaTests
{
    /// <summary>
    /// Drives a form through its own controls and handlers in a test: message boxes are answered
    /// as they open and their texts kept.
    /// </summary>
    internal static class FormDriver
    {
        static FormDriver()
        {
            // As the program does (Program.Main): no Windows Forms context under Mono's WCF.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Runs the action and gives the texts of the message boxes it showed, each answered with
        /// the answer.
        /// </summary>
        internal static List<string> Messages(Action action, DialogResult answer = DialogResult.OK, Action<Form> dialog = null)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add(Field<string>(box, "msgbox_text"));
                    box.DialogResult = answer;
                }
                foreach (var other in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                {
                    dialog?.Invoke(other);
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            return shown;
        }

        /// <summary>
        /// Clicks a button of the form and gives the texts of the message boxes it showed.
        /// </summary>
        internal static List<string> Click(Form form, string button, DialogResult answer = DialogResult.OK, Action<Form> dialog = null)
        {
            return Messages(() => Field<Button>(form, button).PerformClick(), answer, dialog);
        }

        /// <summary>
        /// Calls a handler of the form, as the event it is wired to would.
        /// </summary>
        internal static void Handle(Form form, string handler, EventArgs args = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, args ?? EventArgs.Empty });
        }

        /// <summary>
        /// Creates and shows the form, as the menu does, and lets its Load and Shown handlers run.
        /// </summary>
        internal static T Open<T>(Func<T> create) where T : Form
        {
            var form = create();
            Messages(() => { form.Show(); Application.DoEvents(); });
            return form;
        }
    }
}
