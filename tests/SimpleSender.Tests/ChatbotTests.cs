/*
 * Drives FrmChatbot against the program's rules.json and its AutoReply Start setting. The
 * constructor writes one rule, Preço with keyword preco, and sets Start to 1. xUnit builds a new
 * instance for each test and calls Dispose after it, so every test begins from that state and the
 * rules file is deleted at the end. Rules are added and changed through FrmRules, and the bot is
 * switched with Panel10. The checks read both the form's list and the saved JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Xunit;

namespace SimpleSender.Tests
{
    public class ChatbotTests : IDisposable
    {
        private static string Rules => ClsSpecialDirectories.Getdata() + "rules.json";

        /// <summary>
        /// The file is read again on each call, so the assertions see what the form wrote and not
        /// only what it lists.
        /// </summary>
        private static List<ClsRuleModel> Saved() => JsonConvert.DeserializeObject<List<ClsRuleModel>>(File.ReadAllText(Rules));

        /// <summary>
        /// Gives one string per row, made of the item text and its first two subitems joined by
        /// spaces, as in Preço = [preco] True.
        /// </summary>
        private static string[] Rows(FrmChatbot form) =>
            form.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();

        // Under Mono, Application.ProductName is the calling assembly's product: the program's
        // settings are under its own name, not the test assembly's.
        private const string Product = "SimpleSender";

        private static string Started() => Interaction.GetSetting(Product, "AutoReply", "Start", "");

        private static void Select(FrmChatbot form, int index)
        {
            // Clearing first leaves only the given row selected, so the menu command acts on that
            // row alone.
            form.ListView1.SelectedItems.Clear();
            form.ListView1.Items[index].Selected = true;
        }

        public ChatbotTests()
        {
            File.WriteAllText(Rules, JsonConvert.SerializeObject(new[] { new ClsRuleModel { RuleName = "Preço", RuleKeyword = "preco", RuleMessage = "R$ 10" } }));
            // Start is 1 at the beginning of every test, so SwitchingOffAndOn expects its first
            // Panel10 click to give 0.
            Interaction.SaveSetting(Product, "AutoReply", "Start", "1");
        }

        public void Dispose()
        {
            File.Delete(Rules);
        }

        [Fact]
        public void RulesAreShownAddedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                var form = new FrmChatbot();
                form.Show();
                // The written rule sets no RuleStatus, yet its row is expected to read True while
                // Start is 1.
                Assert.Equal(new[] { "Preço = [preco] True" }, Rows(form));

                Ui.WhenShown(f =>
                {
                    if (!(f is FrmRules rules))
                        return false;
                    rules.TextBoxRuleName.Text = "Horário";
                    rules.TextBoxKeyword.Text = "hora";
                    // Only the name and keyword are typed, and the rule is expected to be added
                    // after Preço in both the file and the list.
                    rules.ButtonOK.PerformClick();
                    return true;
                });
                form.AddAutoReplyRuleToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { "Preço", "Horário" }, Saved().Select(r => r.RuleName));
                Assert.Equal("Horário", form.ListView1.Items[1].Text);

                string shown = null;
                Ui.WhenShown(f =>
                {
                    if (!(f is FrmRules rules))
                        return false;
                    shown = rules.TextBoxRuleName.Text + " " + rules.TextBoxKeyword.Text + " " + rules.TextBoxMessage.Text;
                    rules.TextBoxKeyword.Text = "valor";
                    rules.ButtonOK.PerformClick();
                    return true;
                });
                Select(form, 0);
                form.ModifyRuleToolStripMenuItem.PerformClick();
                // The dialog is expected to open filled with the selected rule's name, keyword and
                // message.
                Assert.Equal("Preço preco R$ 10", shown);
                Assert.Equal("valor", Saved()[0].RuleKeyword);
                Assert.EndsWith("[valor] True", Rows(form)[0]);

                Select(form, 1);
                form.DeleteRuleToolStripMenuItem.PerformClick();
                // No Yes is clicked for this first delete, and the file is expected to keep both
                // rules.
                Assert.Equal(2, Saved().Count);
                Ui.WhenShown(f =>
                {
                    if (!f.GetType().Name.Contains("MessageBox"))
                        return false;
                    // The message box is matched by its type name and confirmed through the button
                    // whose text is Yes.
                    f.Controls.OfType<Button>().Single(b => b.Text == "Yes").PerformClick();
                    return true;
                });
                form.DeleteRuleToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { "Preço" }, Saved().Select(r => r.RuleName));
                Assert.Single(form.ListView1.Items);
                form.Close();
            });
        }

        [Fact]
        public void SwitchingOffAndOnIsKeptWithEveryRuleStatus()
        {
            Ui.Run(() =>
            {
                var form = new FrmChatbot();
                form.Show();
                // Switching off is expected to write Start 0 and save every rule with RuleStatus
                // false. A new form then reads that state back, and the second click restores
                // both.
                form.Panel10.PerformClick();
                Assert.Equal("0", Started());
                Assert.False(Saved().Single().RuleStatus);
                Assert.Equal("Chatbot Desativado", form.Label9.Text);
                form.Close();

                form = new FrmChatbot();
                form.Show();
                Assert.Equal(new[] { "Preço = [preco] False" }, Rows(form));
                Assert.Equal("Chatbot Desativado", form.Label9.Text);
                form.Panel10.PerformClick();
                Assert.Equal("1", Started());
                Assert.True(Saved().Single().RuleStatus);
                Assert.Equal(new[] { "Preço = [preco] True" }, Rows(form));
                Assert.Equal("Chatbot Ativado", form.Label9.Text);
                form.Close();
            });
        }

        [Fact]
        public void ARulesFileThatFailsPartwayIsReportedAndNeverOverwrittenByTheStatus()
        {
            Ui.Run(() =>
            {
                // The second element is null, so reading the file is expected to fail after the
                // first rule. The test expects a message, the first rule still listed, and Panel10
                // to change only the setting while the file stays byte for byte.
                string broken = "[{\"RuleName\":\"Preço\",\"RuleKeyword\":\"preco\"},null]";
                File.WriteAllText(Rules, broken);
                Ui.LastMessage = null;
                var form = new FrmChatbot();
                form.Show();
                Assert.NotNull(Ui.LastMessage);
                Assert.Equal(new[] { "Preço = [preco] True" }, Rows(form));
                form.Panel10.PerformClick();
                Assert.Equal("0", Started());
                Assert.Equal(broken, File.ReadAllText(Rules));
                form.Close();
            });
        }

        [Fact]
        public void ResetRemovesTheUsersFileAndAutoReplyOpensTheRuleDialog()
        {
            Ui.Run(() =>
            {
                // The file holds one number; Reset is expected to delete it and report Regras
                // Resetadas.
                string users = ClsSpecialDirectories.Getdata() + "autoreplyusers.key";
                File.WriteAllText(users, "5511999999999");
                var form = new FrmChatbot();
                form.Show();
                Ui.LastMessage = null;
                form.ResetAutoReplyToolStripMenuItem.PerformClick();
                Assert.False(File.Exists(users));
                Assert.Contains("Regras Resetadas", Ui.LastMessage);

                bool opened = false;
                Ui.WhenShown(f =>
                {
                    // Whatever form opens is closed so the test can go on, and opened records
                    // whether it was FrmRules.
                    opened = f is FrmRules;
                    f.Close();
                    return true;
                });
                form.SetAutoReplyToolStripMenuItem.PerformClick();
                Assert.True(opened);
                form.Close();
            });
        }
    }
}
