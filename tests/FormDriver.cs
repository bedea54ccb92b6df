using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace AlgSimulation.Tests
{
    /// <summary>
    /// Drives forms from a test: pumps the message loop on the test's thread and closes the
    /// message boxes and dialogs that a click opens.
    /// </summary>
    static class FormDriver
    {
        public static bool PumpUntil(Func<bool> done, int timeoutMs = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            PumpUntil(() => false, ms);
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs action while a timer hands every modal form it opens to onModal; message boxes
        /// are closed and their texts returned.
        /// </summary>
        public static List<string> WhileModal(Action action, Action<Form> onModal = null)
        {
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (onModal != null)
                    {
                        onModal(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        public static List<string> Click(Form form, string buttonName)
        {
            return WhileModal(() => Get<Button>(form, buttonName).PerformClick());
        }

        public static void RaiseClick(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Mouse(Control control, string method, MouseButtons button, int y)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, 5, y, 0) });
        }
    }
}
