/*
 * Runs WhatsApp Web for one account and drives it through scripts. Init creates a browser
 * environment whose profile folder is derived from Name. It then waits for the browser, hooks
 * navigation completion and opens the site. Each completed load injects WhatsAppAccounts.JSEngine,
 * which FrmMain_Load reads before LoadInstances. The query and send methods build a JavaScript
 * call with JSON-encoded arguments and pass it to Execute, which returns the page's result as JSON
 * text.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SimpleSender
{
    /// <summary>
    /// One WhatsApp account: WhatsApp Web in a WebView2 on a profile folder of its own, named after
    /// the account, under the data folder. Everything is asked of the page's WPP object.
    /// </summary>
    [DesignerGenerated()]
    public class WhatsAppIntance : UserControl
    {
        private System.ComponentModel.IContainer components;

        public WhatsAppIntance()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            WebView21 = new WebView2();
            SuspendLayout();
            // 
            // WebView21
            // 
            WebView21.Dock = DockStyle.Fill;
            WebView21.Location = new Point(0, 0);
            WebView21.Name = "WebView21";
            WebView21.Size = new Size(800, 500);
            WebView21.TabIndex = 0;
            // 
            // WhatsAppIntance
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(WebView21);
            Size = new Size(800, 500);
            ResumeLayout(false);
        }

        internal virtual WebView2 WebView21 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// This is the same Name that Init uses for the profile folder, so renaming the control
        /// after Init does not move the folder.
        /// </summary>
        public string AccountName
        {
            get { return Name; }
        }

        /// <summary>
        /// Being async void, Init cannot be awaited, and an exception thrown after its first await
        /// is raised on the UI thread's context instead of reaching the caller.
        /// </summary>
        public async void Init()
        {
            // The two parts are joined without adding a separator: a data folder of "C:\data\"
            // with the Name "Sales" gives "C:\data\Sales".
            string folder = ClsSpecialDirectories.Getdata() + Name;
            // A null browser folder selects the installed WebView2 runtime. The second argument is
            // the user data folder, so cookies and login are kept apart for each account.
            CoreWebView2Environment environment = await CoreWebView2Environment.CreateAsync(null, folder);
            await WebView21.EnsureCoreWebView2Async(environment);
            // The handler is attached only after CoreWebView2 exists, which is not the case before
            // EnsureCoreWebView2Async, and before Navigate, so that the first load is caught.
            WebView21.CoreWebView2.NavigationCompleted += CoreWebView2_NavigationCompleted;
            WebView21.CoreWebView2.Navigate("https://web.whatsapp.com/");
        }

        private async void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // The script is injected again after every completed navigation, reloads included.
            // CompareString treats null as "", so a null or empty JSEngine skips injection.
            if (Operators.CompareString(WhatsAppAccounts.JSEngine, "", false) != 0)
                await WebView21.CoreWebView2.ExecuteScriptAsync(WhatsAppAccounts.JSEngine);
        }

        /// <summary>Runs the script on the page; "null" while the browser is not ready yet.</summary>
        private async Task<string> Execute(string script)
        {
            // CoreWebView2 stays null until Init's EnsureCoreWebView2Async has finished.
            if (WebView21.CoreWebView2 == null)
                return "null";
            return await WebView21.CoreWebView2.ExecuteScriptAsync(script);
        }

        public async Task<bool> IsLoggedIn()
        {
            // Only the exact text "true" counts. "false", "null" from a browser that is not ready,
            // and any other result all give false.
            return Operators.CompareString(await Execute("WPP.conn.isAuthenticated()"), "true", false) == 0;
        }

        /// <summary>The JSON of {server, user, _serialized}; "null" when logged out.</summary>
        public async Task<string> GetMe()
        {
            return await Execute("WPP.conn.getMyUserId()");
        }

        public async Task<string> SendMessage(string number, string text)
        {
            // The number plus "@c.us" forms the chat id. SerializeObject quotes and escapes each
            // argument, so a text of He said "hi" becomes "He said \"hi\"" inside the call.
            return await Execute("WPP.chat.sendTextMessage(" + JsonConvert.SerializeObject(number + "@c.us") + ", " + JsonConvert.SerializeObject(text) + ")");
        }

        public async Task<string> SendFile(string number, string file, string caption, bool asVoice)
        {
            // With asVoice false, the options are {caption: "..."}. With asVoice true and an empty
            // caption, they are {caption: "", type: 'audio', isPtt: true}.
            string options = "{caption: " + JsonConvert.SerializeObject(caption) + (asVoice ? ", type: 'audio', isPtt: true}" : "}");
            return await Execute("WPP.chat.sendFileMessage(" + JsonConvert.SerializeObject(number + "@c.us") + ", " + JsonConvert.SerializeObject(WhatsAppAccounts.PrepareWhatsAppfile(file)) + ", " + options + ")");
        }

        public async Task<string> SendPoll(string number, string question, string[] options)
        {
            // The options become a JSON array, so {"Yes","No"} is sent as ["Yes","No"] and a null
            // array is sent as null.
            return await Execute("WPP.chat.sendCreatePollMessage(" + JsonConvert.SerializeObject(number + "@c.us") + ", " + JsonConvert.SerializeObject(question) + ", " + JsonConvert.SerializeObject(options) + ")");
        }
    }
}
