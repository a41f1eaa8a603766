/*
 * Tests the licence window in two ways. In the test process it must show the key returned by
 * Get_Key, with six other labels reading "Não identificado", and a click on the key must copy it
 * and show a message. As a separate mono process, the window is found through X11 by its title and
 * sent a close request, and the program must then exit with code 0. The nested X class wraps the
 * few libX11 calls this needs, and the dialog tests use its Close to press a window's close box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using SimpleSender.My;
using Xunit;

namespace SimpleSender.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void LicenceWindowShowsTheKeyAndCopiesItOnAClick()
        {
            Ui.Run(() =>
            {
                FrmLicenciar form = MyProject.Forms.FrmLicenciar;
                try
                {
                    form.Show();
                    string key = new mkrsoftwares.mkrsoftwares().Get_Key();
                    Assert.Equal(key, form.lc_chave.Text);
                    foreach (Label field in new[] { form.lc_nome, form.lc_email, form.lc_software, form.lc_data_vencimento, form.lc_categoria, form.lc_status })
                        Assert.Equal("Não identificado", field.Text);

                    // The clipboard and the last message are set to other values first, so the
                    // asserts below can only pass if the click wrote them.
                    Clipboard.SetText("outra coisa");
                    Ui.LastMessage = null;
                    // Label has no PerformClick, so its protected OnClick is called by reflection.
                    Events.Raise(form.lc_chave, "OnClick", EventArgs.Empty);
                    Assert.Equal(key, Clipboard.GetText());
                    Assert.Contains("Sua Chave foi Copiada", Ui.LastMessage);
                }
                finally
                {
                    form.Close();
                }
            });
        }

        [Fact]
        public void ClosingTheLicenceWindowEndsTheProgram()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimpleSender.exe");
            IntPtr display = X.XOpenDisplay(IntPtr.Zero);
            Assert.NotEqual(IntPtr.Zero, display);
            // Windows of that name already open are this test run's own, not the program's.
            List<IntPtr> before = X.Find(display, X.XDefaultRootWindow(display), "Sistema de Lincen");
            // The executable is started under mono without the shell, so the Process object
            // follows the program itself and can read its exit code.
            using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                try
                {
                    IntPtr window = IntPtr.Zero;
                    // Polls every 200 ms for up to 150 tries, about 30 seconds, for a window whose
                    // title starts with the prefix and that was not in before.
                    for (int i = 0; i < 150 && window == IntPtr.Zero; i++)
                    {
                        Thread.Sleep(200);
                        window = X.Find(display, X.XDefaultRootWindow(display), "Sistema de Lincen").Except(before).FirstOrDefault();
                    }
                    Assert.NotEqual(IntPtr.Zero, window);
                    // Sends the request a close box sends, so the program's own close handling
                    // decides whether it exits.
                    X.Close(display, window);
                    Assert.True(program.WaitForExit(15000), "the program kept running");
                    Assert.Equal(0, program.ExitCode);
                }
                finally
                {
                    X.XCloseDisplay(display);
                    if (!program.HasExited)
                        program.Kill();
                }
            }
        }

        /// <summary>Just enough of libX11 to find a window by its name and ask it to close.</summary>
        internal static class X
        {
            /// <summary>
            /// Mirrors the X11 client message event, and Size 192 pads it to the size of the XEvent
            /// union that XSendEvent reads from the reference.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 192)]
            public struct ClientMessage
            {
                public int type;
                public IntPtr serial;
                public int sendEvent;
                public IntPtr display;
                public IntPtr window;
                public IntPtr messageType;
                public int format;
                public IntPtr l0, l1, l2, l3, l4;
            }

            [DllImport("libX11")] public static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport("libX11")] public static extern IntPtr XDefaultRootWindow(IntPtr display);
            [DllImport("libX11")] public static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
            [DllImport("libX11")] public static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref ClientMessage message);
            [DllImport("libX11")] public static extern int XFlush(IntPtr display);
            [DllImport("libX11")] public static extern int XCloseDisplay(IntPtr display);
            [DllImport("libX11")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
            [DllImport("libX11")] private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
            [DllImport("libX11")] private static extern int XFree(IntPtr data);

            /// <summary>Asks the window to close, as its close box does.</summary>
            public static void Close(IntPtr display, IntPtr window)
            {
                // Type 33 is the X11 ClientMessage event code, and format 32 makes the data items
                // longs. The message type WM_PROTOCOLS with WM_DELETE_WINDOW in the first item is
                // the request a window manager sends for a close box.
                var message = new ClientMessage
                {
                    type = 33,
                    display = display,
                    window = window,
                    messageType = XInternAtom(display, "WM_PROTOCOLS", false),
                    format = 32,
                    l0 = XInternAtom(display, "WM_DELETE_WINDOW", false),
                };
                // An empty event mask with no propagation sends the event to the client that
                // created the window, and XFlush pushes it out at once.
                XSendEvent(display, window, false, IntPtr.Zero, ref message);
                XFlush(display);
            }

            /// <summary>The windows from parent down whose names start with prefix.</summary>
            public static List<IntPtr> Find(IntPtr display, IntPtr parent, string prefix)
            {
                var found = new List<IntPtr>();
                // XFetchName returns zero or a null name for a window without one, and a fetched
                // name must be released with XFree.
                if (XFetchName(display, parent, out IntPtr name) != 0 && name != IntPtr.Zero)
                {
                    if (Marshal.PtrToStringAnsi(name).StartsWith(prefix))
                        found.Add(parent);
                    XFree(name);
                }
                // Walks the whole window tree depth first; children is an array of count
                // pointer-sized window ids, freed after the recursion.
                if (XQueryTree(display, parent, out _, out _, out IntPtr children, out int count) != 0 && children != IntPtr.Zero)
                {
                    for (int i = 0; i < count; i++)
                        found.AddRange(Find(display, Marshal.ReadIntPtr(children, i * IntPtr.Size), prefix));
                    XFree(children);
                }
                return found;
            }
        }
    }

    /// <summary>Raises a control's event the way a click of the user does, for controls without PerformClick.</summary>
    internal static class Events
    {
        public static void Raise(Control control, string method, EventArgs e)
        {
            // Finds a non-public instance method by name, such as OnClick, and calls it with the
            // one argument; a name that is not found makes GetMethod return null and the call
            // fails.
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
