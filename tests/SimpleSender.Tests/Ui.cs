using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace SimpleSender.Tests
{
    internal static class Isolation
    {
        /// <summary>
        /// Before any test, the data folder and the user settings move to a new temporary folder,
        /// so that the tests start empty and leave the user's own data alone.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start()
        {
            string home = Path.Combine(Path.GetTempPath(), "SimpleSender.Tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
        }
    }

    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program runs its forms, and
    /// answers the modal windows (dialogs and message boxes) that the code under test opens.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control Marshal;
        private static readonly System.Windows.Forms.Timer Watcher;
        private static Func<Form, bool> pending;

        static Ui()
        {
            Control marshal = null;
            System.Windows.Forms.Timer watcher = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                IntPtr unused = marshal.Handle;
                watcher = new System.Windows.Forms.Timer { Interval = 50 };
                watcher.Tick += (s, e) => Answer();
                watcher.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            Marshal = marshal;
            Watcher = watcher;
        }

        /// <summary>Runs the action on the UI thread and waits for it.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            Marshal.Invoke(new Action(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Answers the next modal window that opens: the handler gets each open form until it
        /// returns true. Message boxes that no handler takes are closed.
        /// </summary>
        public static void WhenShown(Func<Form, bool> handler)
        {
            pending = handler;
        }

        /// <summary>Lets the UI thread handle its messages and timers for a while.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps until the condition holds, or fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static string LastMessage;

        private static void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.Modal)
                    continue;
                if (pending != null && pending(form))
                {
                    pending = null;
                    return;
                }
                if (form.GetType().Name.Contains("MessageBox"))
                {
                    // Mono paints the message itself: its text is only in the form's msgbox_text.
                    LastMessage = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form)
                        + " " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
                    form.Close();
                }
            }
        }
    }
}
