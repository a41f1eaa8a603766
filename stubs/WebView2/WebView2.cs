// Stand-in for the WebView2 browser control (a renderer) of the Microsoft.Web.WebView2 package,
// with only the members that WhatsAppIntance calls, under their real names and shapes. Scripts run
// in Jint, and the one page it can show is the stand-in of WhatsApp Web (WhatsAppWeb.cs).
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jint;
using Jint.Native;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private readonly TextBox TxtNumber;
        private readonly Button BtnConnect;
        private readonly ListBox ListMessages;

        public WebView2()
        {
            // The stand-in of the QR code: the phone's number and "Conectar".
            TxtNumber = new TextBox { Name = "TxtNumber", Location = new Point(20, 20), Size = new Size(200, 20), Visible = false };
            BtnConnect = new Button { Name = "BtnConnect", Text = "Conectar", Location = new Point(230, 18), Size = new Size(90, 24), Visible = false };
            BtnConnect.Click += (s, e) => CoreWebView2.Page.LogIn(TxtNumber.Text.Trim());
            ListMessages = new ListBox { Name = "ListMessages", Dock = DockStyle.Fill, Visible = false };
            Controls.Add(ListMessages);
            Controls.Add(TxtNumber);
            Controls.Add(BtnConnect);
            WhatsAppWeb.Changed += ShowPage;
        }

        public CoreWebView2 CoreWebView2 { get; private set; }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
                CoreWebView2 = new CoreWebView2(environment ?? new CoreWebView2Environment(null));
            return Task.FromResult(0);
        }

        /// <summary>Shows the page's state: the login while logged out, the messages after.</summary>
        internal void ShowPage()
        {
            WhatsAppWeb page = CoreWebView2?.Page;
            bool loggedIn = page != null && page.Number != "";
            TxtNumber.Visible = page != null && !loggedIn;
            BtnConnect.Visible = page != null && !loggedIn;
            ListMessages.Visible = loggedIn;
            ListMessages.Items.Clear();
            if (loggedIn)
                ListMessages.Items.AddRange(WhatsAppWeb.MessagesOf(page.Number).ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                WhatsAppWeb.Changed -= ShowPage;
            base.Dispose(disposing);
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Environment
    {
        internal readonly string UserDataFolder;

        internal CoreWebView2Environment(string userDataFolder)
        {
            UserDataFolder = userDataFolder;
        }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null)
        {
            if (userDataFolder != null)
                Directory.CreateDirectory(userDataFolder);
            return Task.FromResult(new CoreWebView2Environment(userDataFolder));
        }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs()
        {
        }
    }

    public class CoreWebView2
    {
        private readonly CoreWebView2Environment Environment;
        private Engine Engine = new Engine();
        internal WhatsAppWeb Page;

        internal CoreWebView2(CoreWebView2Environment environment)
        {
            Environment = environment;
        }

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>
        /// Loads the page in a new script engine; only WhatsApp Web has content. As in the real
        /// control, NavigationCompleted comes later, from the message loop.
        /// </summary>
        public void Navigate(string uri)
        {
            Engine = new Engine();
            Page = uri.StartsWith("https://web.whatsapp.com") ? new WhatsAppWeb(Engine, Environment.UserDataFolder) : null;
            WhatsAppWeb.OnChanged();
            SynchronizationContext context = SynchronizationContext.Current;
            if (context != null)
                context.Post(_ => NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs()), null);
            else
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
        }

        /// <summary>
        /// The script's result as JSON; "null" for undefined, null, or an error in the script,
        /// as the real control gives.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            string json = "null";
            try
            {
                JsValue result = Engine.Evaluate(javaScript);
                JsValue text = Engine.Invoke(Engine.Evaluate("JSON.stringify"), result);
                if (text.IsString())
                    json = text.AsString();
            }
            catch (Exception ex) when (ex is JintException || ex is Acornima.ParseErrorException)
            {
            }
            return Task.FromResult(json);
        }
    }
}
