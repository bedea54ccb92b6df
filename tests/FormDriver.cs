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
    /// Closes every form a test left open, so that their timers stop and their workers end.
    /// </summary>
    public abstract class FormTests : IDisposable
    {
        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            FormDriver.Pump(50);
        }
    }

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
                    else
                    {
                        messages.Add(form.Text);
                        form.Close();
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

        /// <summary>
        /// Shows the form as the main window's menu does.
        /// </summary>
        public static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            Pump(50);
            return form;
        }

        public static void Type(Form form, string textBoxName, string text)
        {
            Get<TextBox>(form, textBoxName).Text = text;
        }

        /// <summary>
        /// Writes the values into the grid's cells of one row, from the given column on.
        /// </summary>
        public static void Fill(Form form, string gridName, int row, int firstColumn, params object[] values)
        {
            DataGridView grid = Get<DataGridView>(form, gridName);
            for (int i = 0; i < values.Length; i++)
            {
                grid[firstColumn + i, row].Value = values[i];
            }
        }

        /// <summary>
        /// Leaves the cell in edit mode with the given text, as a learner typing into it does.
        /// </summary>
        public static void EditCell(Form form, string gridName, int column, int row, string text)
        {
            DataGridView grid = Get<DataGridView>(form, gridName);
            grid.Focus();
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        public static string Cell(Form form, string gridName, int column, int row)
        {
            return Convert.ToString(Get<DataGridView>(form, gridName)[column, row].Value);
        }

        /// <summary>
        /// 开始, then 全速运行, then waits for the worker to end; returns the message boxes shown.
        /// </summary>
        public static List<string> RunToEnd(Form form)
        {
            List<string> messages = Click(form, "buttonStart");
            messages.AddRange(Click(form, "buttonStepOver"));
            FieldInfo thread = form.GetType().GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance);
            if (thread.GetValue(form) != null && !PumpUntil(() => !((Thread)thread.GetValue(form)).IsAlive, 60000))
            {
                throw new TimeoutException("the run did not end");
            }
            Pump(50);
            return messages;
        }

        public static List<string> Proc(Form form)
        {
            return Get<ListBox>(form, "listBoxProc").Items.Cast<object>().Select(item => item.ToString().Substring(item.ToString().IndexOf(": ") + 2).TrimEnd('\n')).ToList();
        }

        public static object Field(Form form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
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
