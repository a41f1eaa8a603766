/*
 * Clicks each main-window menu item in turn and checks that exactly one visible form of the
 * matching type is open, closing it before the next item.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SimpleSender.My;
using Xunit;

namespace SimpleSender.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EachMenuItemOpensItsWindow()
        {
            Ui.Run(() =>
            {
                FrmMain main = MyProject.Forms.FrmMain;
                main.Show();
                try
                {
                    var items = new (ToolStripMenuItem item, Type window)[]
                    {
                        (main.ContasToolStripMenuItem, typeof(FrmWhatsApp)),
                        (main.DashboardToolStripMenuItem, typeof(FrmDashboard)),
                        (main.NovoScriptToolStripMenuItem, typeof(AddMensagem)),
                        (main.OrdemToolStripMenuItem, typeof(FrmSelectorMessage)),
                        (main.EnqueteToolStripMenuItem, typeof(FrmPollMessage)),
                        (main.OptinToolStripMenuItem, typeof(ConfigOptin)),
                        (main.ChatbotToolStripMenuItem, typeof(FrmChatbot)),
                        (main.LicencaToolStripMenuItem, typeof(FrmLicenciar)),
                    };
                    foreach (var (item, window) in items)
                    {
                        item.PerformClick();
                        // SingleOrDefault throws when two visible forms of the type are open, so
                        // that fails the test too, and Visible leaves out forms that exist but are
                        // hidden.
                        Form opened = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.GetType() == window && f.Visible);
                        Assert.True(opened != null, item.Text + " did not open " + window.Name);
                        opened.Close();
                    }
                }
                finally
                {
                    // The main window is closed in finally so a failed item does not leave it open
                    // for later tests.
                    main.Close();
                }
            });
        }
    }
}
