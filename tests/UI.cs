using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace ZaldeRen.Tests
{
    // Runs a test on a thread of its own that acts as the program's UI thread: the form comes from
    // My.MyProject.Forms as Main takes it, and each message box the program shows is closed, its
    // text kept in Messages.
    internal sealed class UI
    {
        public readonly List<string> Messages = new List<string>();
        public Update_Form Form;

        public static void Run(Action<UI> body)
        {
            var ui = new UI();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) => ui.CloseMessageBoxes();
                closer.Start();
                try
                {
                    ui.Form = My.MyProject.Forms.Update_Form;
                    ui.Form.Show();
                    body(ui);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    closer.Dispose();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private void CloseMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                var text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                box.Close();
            }
        }

        // Pumps the message loop until the condition holds, or fails after the given seconds.
        public static void WaitFor(Func<bool> condition, int seconds, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Waited " + seconds + " s for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // A click on an item of a CheckOnClick list: its check turns over, then the selection event.
        public static void Click(CheckedListBox list, string item)
        {
            int index = list.Items.IndexOf(item);
            list.SetItemChecked(index, !list.GetItemChecked(index));
            if (list.SelectedIndex == index)
                typeof(ListBox).GetMethod("OnSelectedIndexChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
            else
                list.SelectedIndex = index;
            Application.DoEvents();
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
