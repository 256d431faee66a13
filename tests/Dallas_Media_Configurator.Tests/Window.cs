using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Generic_Media_Configurator;
using Xunit;

// One window at a time: every test shares the process's one X display and message queue.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dallas_Media_Configurator.Tests
{
    /// <summary>
    /// Form1 as Program.Main builds it, shown under Xvfb. Every message box it opens is recorded
    /// in Messages and closed, as a user would dismiss it.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public readonly Form1 Form = new Form1();
        public readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer Dismisser = new System.Windows.Forms.Timer { Interval = 20 };

        public Window()
        {
            Dismisser.Tick += (sender, e) => Dismiss_Message_Boxes(Messages);
            Dismisser.Start();
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Records and closes the open message boxes (Mono keeps a box's text in msgbox_text).
        /// </summary>
        public static void Dismiss_Message_Boxes(List<string> messages)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
            {
                messages.Add((string)box.GetType().GetField("msgbox_text", Members).GetValue(box));
                box.Close();
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Status(string label = "Status_Label")
        {
            return Get<StatusStrip>("Status_Strip").Items[label].Text;
        }

        public object Field(string name)
        {
            return typeof(Form1).GetField(name, Members).GetValue(Form);
        }

        /// <summary>
        /// Presses a key as the window's own key handling receives it (menu shortcuts included).
        /// </summary>
        public void Press(Keys keys)
        {
            Message message = Message.Create(Form.Handle, 0x100, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero);
            typeof(Form).GetMethod("ProcessCmdKey", Members).Invoke(Form, new object[] { message, keys });
        }

        public void Wait_For(Func<bool> condition, int seconds = 30)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Dispose()
        {
            Dismisser.Dispose();
            Form.Dispose();
        }
    }
}
