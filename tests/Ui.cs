using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Emu_Farm.Tests
{
    //a window's controls and handlers, used as a user would: each window or message box that a handler opens is
    //handed to answer (which may fill it in) and then closed, so a modal one doesn't block the test
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        public static void SetField(object form, string name, object value) => form.GetType().GetField(name, Private).SetValue(form, value);

        public static List<Form> Run(Action act, Action<Form> answer = null)
        {
            // forms open before the action are left alone, so only the ones it opens are answered
            // and closed
            var before = Application.OpenForms.Cast<Form>().ToList();
            var opened = new List<Form>();
            Action take = () =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Except(before).Except(opened).ToList())
                {
                    opened.Add(form);
                    answer?.Invoke(form);
                    // answer may already have closed the form
                    if (!form.IsDisposed && form.Visible)
                        form.Close();
                }
            };
            // a Windows Forms timer ticks on the UI thread, and a modal dialog's message loop
            // keeps it ticking while act is blocked inside ShowDialog
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => take();
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
            }
            // one last pass picks up forms shown without blocking that appeared after the final
            // tick
            take();
            return opened;
        }

        /// <summary>
        /// handlers are called with a null sender, so they must not depend on it
        /// </summary>
        public static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });

        public static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
