namespace Microsoft.Web.WebView2.Core { public class CoreWebView2 { } }
namespace Microsoft.Web.WebView2.WinForms { public class WebView2 : System.Windows.Forms.Control { } }
