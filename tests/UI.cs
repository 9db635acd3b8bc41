using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share the program's static state, the certificate stores and the display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZaldeRen.Tests
{
    // Runs a test on the one thread that acts as the program's UI thread for all tests (Mono's
    // WinForms posts to the first thread that used it): the form comes from My.MyProject.Forms as
    // Main takes it, and each message box the program shows is closed, its text kept in Messages.
    internal sealed class UI
    {
        public readonly List<string> Messages = new List<string>();
        public Update_Form Form;

        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static UI()
        {
            var thread = new Thread(() =>
            {
                foreach (Action test in Work.GetConsumingEnumerable())
                    test();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action<UI> body)
        {
            var ui = new UI();
            Exception error = null;
            var done = new ManualResetEventSlim();
            Work.Add(() =>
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
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("The UI thread hangs");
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
