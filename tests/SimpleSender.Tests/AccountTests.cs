using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using SimpleSender.My;
using Xunit;

namespace SimpleSender.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// MyProject.Forms gives the program's default instance of the window, so every helper and
        /// test here acts on the same FrmWhatsApp that the program itself shows.
        /// </summary>
        private static FrmWhatsApp Accounts => MyProject.Forms.FrmWhatsApp;

        // Application.ProductName read here would be this assembly's product.
        internal static string Saved() => Interaction.GetSetting("SimpleSender", "SavedInstances", "names", "");

        /// <summary>
        /// Matches a tab by its Name and gives null once that tab is gone, which
        /// RemoveDropsTheSelectedAccountsTabAndSavedName checks with Assert.Null.
        /// </summary>
        private static TabPage Tab(string name) => Accounts.TabControl1.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Name == name);

        /// <summary>
        /// Searches the tab's whole control tree, so it reaches TxtNumber, BtnConnect and
        /// ListMessages inside the browser control; Single throws if the name matches no control or
        /// more than one.
        /// </summary>
        internal static Control Find(string account, string control) => Tab(account).Controls.Find(control, true).Single();

        /// <summary>"Adicionar Contas" with this name typed in the name dialog.</summary>
        internal static void Add(string name)
        {
            // A profile left by an earlier run would be logged in at once.
            if (Directory.Exists(ClsSpecialDirectories.Getdata() + name))
                Directory.Delete(ClsSpecialDirectories.Getdata() + name, true);
            // The handler answers only the name dialog: for any other form it gives false, and for
            // FrmAddIntance it types the name, presses BtnAdd and gives true.
            Ui.WhenShown(form =>
            {
                if (!(form is FrmAddIntance dialog))
                    return false;
                dialog.TxtAccountName.Text = name;
                dialog.BtnAdd.PerformClick();
                return true;
            });
            Accounts.Show();
            // IconButton2 opens FrmAddIntance, which the handler above fills in and confirms.
            Accounts.IconButton2.PerformClick();
        }

        internal static void LogIn(string account, string number)
        {
            Accounts.TabControl1.SelectTab(Tab(account));
            Find(account, "TxtNumber").Text = number;
            ((Button)Find(account, "BtnConnect")).PerformClick();
        }

        /// <summary>"Excluir Contas" on the account's tab; its profile folder goes too.</summary>
        internal static void Remove(string name)
        {
            Accounts.TabControl1.SelectTab(Tab(name));
            Accounts.IconButton1.PerformClick();
            // Directory.Delete throws if the folder is missing, so this also checks that the
            // account had a profile folder, and it keeps that profile's phone.txt from carrying
            // over to a later run.
            Directory.Delete(ClsSpecialDirectories.Getdata() + name, true);
        }

        [Fact]
        public void AddShowsTheAccountsWhatsAppWebInItsTabAndSavesIt()
        {
            Ui.Run(() =>
            {
                Add("Vendas");
                Assert.Contains(WhatsAppAccounts.WhatsAppIntances, w => w.AccountName == "Vendas");
                Assert.Same(Tab("Vendas"), Accounts.TabControl1.SelectedTab);
                Assert.True(Find("Vendas", "BtnConnect").Visible);
                // Each saved name is expected to be followed by CRLF in the setting.
                Assert.Contains("Vendas\r\n", Saved());
                // Closing the window only hides it: the account's tab is there when it opens again.
                Accounts.Close();
                Accounts.Show();
                Assert.NotNull(Tab("Vendas"));
                Remove("Vendas");
            });
        }

        [Fact]
        public void AnEmptyOrRepeatedNameAddsNothing()
        {
            Ui.Run(() =>
            {
                Add("Suporte");
                int count = WhatsAppAccounts.WhatsAppIntances.Count;
                string saved = Saved();
                // A name of only spaces is expected to add nothing; the checks below cover it
                // together with the repeated name.
                Add("  ");
                bool stillOpen = false;
                Ui.LastMessage = null;
                Ui.WhenShown(form =>
                {
                    if (!(form is FrmAddIntance dialog))
                        return false;
                    // This differs from Suporte only in case, so the test expects names to be
                    // compared without regard to case.
                    dialog.TxtAccountName.Text = "suporte";
                    // Clicked after this handler returns, so Ui can close the message box.
                    dialog.BeginInvoke(new MethodInvoker(() =>
                    {
                        dialog.BtnAdd.PerformClick();
                        // This is read right after the rejected click, because the dialog is
                        // expected to stay open for another try; BtnCancel then closes it.
                        stillOpen = dialog.Visible;
                        dialog.BtnCancel.PerformClick();
                    }));
                    return true;
                });
                Accounts.IconButton2.PerformClick();
                Assert.True(stillOpen);
                Assert.NotNull(Ui.LastMessage);
                Assert.Equal(count, WhatsAppAccounts.WhatsAppIntances.Count);
                Assert.Equal(count, Accounts.TabControl1.TabPages.Count);
                Assert.Equal(saved, Saved());
                Remove("Suporte");
            });
        }

        [Fact]
        public void RemoveDropsTheSelectedAccountsTabAndSavedName()
        {
            Ui.Run(() =>
            {
                Add("Loja");
                Accounts.TabControl1.SelectTab(Tab("Loja"));
                Accounts.IconButton1.PerformClick();
                Assert.Null(Tab("Loja"));
                Assert.DoesNotContain(WhatsAppAccounts.WhatsAppIntances, w => w.Name == "Loja");
                Assert.DoesNotContain("Loja", Saved());
                Directory.Delete(ClsSpecialDirectories.Getdata() + "Loja", true);
            });
        }

        [Fact]
        public void SavedAccountsComeBackAtTheNextStartLoggedInIfTheyWere()
        {
            Ui.Run(() =>
            {
                // A one-letter name, which the restore once dropped.
                Add("X");
                // The number goes into the profile's phone.txt, which outlives the disposed
                // account and is read again when the page loads, so the restored tab is expected
                // to show the message list.
                LogIn("X", "5511900000001");
                // The program ends: its accounts and tabs go, the saved names and profiles stay.
                foreach (WhatsAppIntance account in WhatsAppAccounts.WhatsAppIntances)
                    account.Dispose();
                WhatsAppAccounts.WhatsAppIntances.Clear();
                Accounts.TabControl1.TabPages.Clear();
                // The test relies on showing and then closing the main form to bring the saved
                // accounts back into the emptied list and tabs.
                MyProject.Forms.FrmMain.Show();
                MyProject.Forms.FrmMain.Close();
                Assert.Contains(WhatsAppAccounts.WhatsAppIntances, w => w.Name == "X");
                Assert.True(Find("X", "ListMessages").Visible);
                Assert.False(Find("X", "BtnConnect").Visible);
                Remove("X");
            });
        }

        [Fact]
        public void TheDashboardListsALoggedInAccountWithItsNumberAndNotALoggedOutOne()
        {
            Ui.Run(() =>
            {
                Add("Ana");
                // Bia stays logged out, so the list below is expected to hold Ana's row alone,
                // which Single checks.
                Add("Bia");
                LogIn("Ana", "5511900000002");
                Assert.True(Find("Ana", "ListMessages").Visible);
                ListView list = MyProject.Forms.FrmDashboard.ListView2;
                MyProject.Forms.FrmDashboard.Show();
                Ui.WaitFor(() => list.Items.Count > 0);
                Ui.Pump(1500);
                ListViewItem item = list.Items.Cast<ListViewItem>().Single();
                Assert.Equal("Ana", item.Text);
                // The second column is expected to carry the number Ana logged in with.
                Assert.Equal("5511900000002", item.SubItems[1].Text);
                // A removed account leaves the list, and the log of sends stays.
                MyProject.Forms.FrmDashboard.ListView1.Items.Add("enviada");
                Remove("Ana");
                Ui.WaitFor(() => list.Items.Count == 0);
                // ListView1 is the log of sends, and it is expected to keep the row added above
                // after the account is removed.
                Assert.Equal(1, MyProject.Forms.FrmDashboard.ListView1.Items.Count);
                MyProject.Forms.FrmDashboard.Close();
                Remove("Bia");
            });
        }
    }
}
