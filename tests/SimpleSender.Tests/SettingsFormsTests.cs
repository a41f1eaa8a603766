/*
 * Drives the settings forms on the Ui thread by setting their controls, clicking their buttons and
 * raising link-click events, then checks both the lists and the values saved in ModuleConfig or
 * the user settings. Most tests reopen a form after saving, to check that the saved values are
 * shown again. ModuleConfig and the user settings are static and shared between tests, so tests
 * reset what they change. Message boxes opened by the forms are closed by Ui's watcher, which
 * keeps their text in Ui.LastMessage.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SimpleSender.My;
using Xunit;

namespace SimpleSender.Tests
{
    public class SettingsFormsTests
    {
        /// <summary>
        /// Copies the list's items as strings; Cast throws if any item is not a string.
        /// </summary>
        private static string[] Items(ListBox list) => list.Items.Cast<string>().ToArray();

        /// <summary>
        /// Drops this test run's saved user settings, so they are as on a machine where nothing
        /// was ever saved.
        /// </summary>
        private static void NoSavedSettings()
        {
            // The tests' own folder (see Isolation), which holds only their user settings.
            string root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (Directory.Exists(root))
                Directory.Delete(root, true);
            // Reload re-reads the settings from storage, which is now empty, so values already
            // loaded in memory are dropped too.
            MySettingsProperty.Settings.Reload();
        }

        [Fact]
        public void MessageOrderIsMovedAndSaved()
        {
            // For these assertions to hold, IconButton2 moves the selected item up and IconButton1
            // moves it down: the start order Ligação fake, Mensagem, Enquete, Vcard becomes
            // Ligação fake, Enquete, Mensagem, Vcard, and then this order.
            string[] order = { "Enquete", "Ligação fake", "Mensagem", "Vcard" };
            Ui.Run(() =>
            {
                NoSavedSettings();
                try
                {
                    var form = new FrmSelectorMessage();
                    form.Show();
                    form.ListBox1.SelectedIndex = 2;
                    form.IconButton2.PerformClick();
                    form.ListBox1.SelectedIndex = 0;
                    form.IconButton1.PerformClick();
                    form.ListBox1.SelectedIndex = 0;
                    form.IconButton2.PerformClick();
                    Assert.Equal(order, Items(form.ListBox1));
                    // The first item did not move up; nor does the last move down.
                    Assert.Equal(0, form.ListBox1.SelectedIndex);
                    // Index 3 is the last of the four items, so moving it down changes nothing.
                    form.ListBox1.SelectedIndex = 3;
                    form.IconButton1.PerformClick();
                    Assert.Equal(order, Items(form.ListBox1));

                    // Button1 saves the order into ordermessages and closes the form; the new form
                    // must read the order back from there.
                    form.Button1.PerformClick();
                    Assert.True(form.IsDisposed);
                    Assert.Equal(order, MySettingsProperty.Settings.ordermessages.Cast<string>().ToArray());
                    form = new FrmSelectorMessage();
                    form.Show();
                    Assert.Equal(order, Items(form.ListBox1));
                    form.Close();
                }
                finally
                {
                    // Clears the settings even when an assertion fails, so the saved order does
                    // not carry into other tests.
                    NoSavedSettings();
                }
            });
        }

        [Fact]
        public void PollOptionsAreAddedRemovedSavedAndShownAgain()
        {
            Ui.Run(() =>
            {
                // Starts with no stored options, so the form lists none from earlier tests.
                ModuleConfig.OptionsPoll = "";
                var form = new FrmPollMessage();
                form.Show();
                form.CheckBox1.Checked = true;
                form.RichTextBox1.Text = "Gostou?";
                // The empty option is not added, so index 2 is Talvez, which the link then
                // removes.
                foreach (string option in new[] { "Sim", "", "Não", "Talvez", "D'Ávila, [já]" })
                {
                    form.TextBox1.Text = option;
                    form.Button2.PerformClick();
                }
                form.ListBox1.SelectedIndex = 2;
                Events.Raise(form.LinkLabel1, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(form.LinkLabel1.Links[0]));
                Assert.Equal(new[] { "Sim", "Não", "D'Ávila, [já]" }, Items(form.ListBox1));
                form.Button1.PerformClick();
                Assert.True(form.IsDisposed);
                Assert.True(ModuleConfig.IsPoll);
                Assert.Equal("Gostou?", ModuleConfig.MessagePoll);
                // Each option is single-quoted, an inner quote is escaped with a backslash, and
                // each option is followed by a comma; the comma and brackets inside an option must
                // survive the reload below.
                Assert.Equal("['Sim','Não','D\\'Ávila, [já]',]", ModuleConfig.OptionsPoll);

                form = new FrmPollMessage();
                form.Show();
                Assert.True(form.CheckBox1.Checked);
                Assert.Equal("Gostou?", form.RichTextBox1.Text);
                Assert.Equal(new[] { "Sim", "Não", "D'Ávila, [já]" }, Items(form.ListBox1));
                form.Close();
                // Resets the shared poll flag for the other tests.
                ModuleConfig.IsPoll = false;
            });
        }

        [Fact]
        public void PollWithoutOptionsIsTurnedOffAndTheFormStaysOpen()
        {
            Ui.Run(() =>
            {
                ModuleConfig.IsPoll = true;
                // One stored option, so removing it leaves the poll with none.
                ModuleConfig.OptionsPoll = "['Sim',]";
                var form = new FrmPollMessage();
                form.Show();
                // Excluir with nothing selected removes nothing.
                Events.Raise(form.LinkLabel1, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(form.LinkLabel1.Links[0]));
                Assert.Single(form.ListBox1.Items);
                form.ListBox1.SelectedIndex = 0;
                Events.Raise(form.LinkLabel1, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(form.LinkLabel1.Links[0]));
                // Cleared so that the check below sees only the message box raised by this click.
                Ui.LastMessage = null;
                form.Button1.PerformClick();
                Assert.False(ModuleConfig.IsPoll);
                Assert.Contains("Você precisa configurar a pergunta", Ui.LastMessage);
                Assert.True(form.Visible);
                form.Close();
            });
        }

        [Fact]
        public void OptinTextsAreSavedOnlyBySalvar()
        {
            Ui.Run(() =>
            {
                var form = new ConfigOptin();
                form.Show();
                Assert.Equal(ModuleConfig.MessageOptin, form.RichTextBox1.Text);
                form.RichTextBox1.Text = "Quer sair?";
                form.TextBox1.Text = "Fico";
                form.TextBox2.Text = "Saio";
                form.Button1.PerformClick();
                Assert.True(form.IsDisposed);

                form = new ConfigOptin();
                form.Show();
                Assert.Equal(new[] { "Quer sair?", "Fico", "Saio" }, new[] { form.RichTextBox1.Text, form.TextBox1.Text, form.TextBox2.Text });
                form.RichTextBox1.Text = "outra";
                form.TextBox1.Text = "outra";
                // Closing without Button1 discards the edits, so the saved texts stay as they
                // were.
                form.Close();
                Assert.Equal(new[] { "Quer sair?", "Fico" }, new[] { ModuleConfig.MessageOptin, ModuleConfig.OptionOptin1 });
            });
        }
    }
}
