using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SimpleSender.My;
using Xunit;

namespace SimpleSender.Tests
{
    /// <summary>
    /// The shared dialogs, shown again after an OK: Cancelar or the close box must not answer OK.
    /// </summary>
    public class DialogTests
    {
        /// <summary>Answers the next dialog of type T.</summary>
        private static void Answer<T>(Action<T> answer) where T : Form
        {
            Ui.WhenShown(f =>
            {
                if (!(f is T dialog))
                    return false;
                answer(dialog);
                return true;
            });
        }

        /// <summary>Presses the window's close box: the window system asks it to close.</summary>
        private static void CloseBox(Form form)
        {
            IntPtr display = LicenceTests.X.XOpenDisplay(IntPtr.Zero);
            LicenceTests.X.Close(display, form.Handle);
            LicenceTests.X.XCloseDisplay(display);
        }

        [Fact]
        public void CancelOrTheCloseBoxAfterAnEarlierOkChangesNothing()
        {
            string rules = ClsSpecialDirectories.Getdata() + "rules.json";
            File.WriteAllText(rules, "[]");
            Ui.Run(() =>
            {
                // Chatbot, Add Regra: OK, then Cancelar, then the close box.
                var chatbot = new FrmChatbot();
                chatbot.Show();
                Answer<FrmRules>(d => { d.TextBoxRuleName.Text = "Oi"; d.TextBoxKeyword.Text = "oi"; d.ButtonOK.PerformClick(); });
                chatbot.AddAutoReplyRuleToolStripMenuItem.PerformClick();
                Answer<FrmRules>(d => d.ButtonCancel.PerformClick());
                chatbot.AddAutoReplyRuleToolStripMenuItem.PerformClick();
                Answer<FrmRules>(CloseBox);
                chatbot.AddAutoReplyRuleToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { "Oi" }, chatbot.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text));
                chatbot.Close();

                // Contas, Adicionar Contas: OK, then a name typed and the close box.
                AccountTests.Add("Conta A");
                string saved = AccountTests.Saved();
                Answer<FrmAddIntance>(d => { d.TxtAccountName.Text = "Conta X"; CloseBox(d); });
                MyProject.Forms.FrmWhatsApp.IconButton2.PerformClick();
                Assert.DoesNotContain(WhatsAppAccounts.WhatsAppIntances, w => w.Name == "Conta X");
                Assert.Equal(saved, AccountTests.Saved());
                AccountTests.Remove("Conta A");

                // Rule dialog, Set Caption: OK, then a caption typed and the close box.
                var rule = new FrmRules { Rule = new ClsRuleModel { RuleName = "Foto", Attachment = new List<ClsAttachment> { new ClsAttachment { File = "/tmp/a.png", FileName = "a.png", MediaType = "Photo", Caption = "" } } } };
                rule.Show();
                rule.ListViewAttachment.Items[0].Selected = true;
                Answer<FrmSetCaption>(d => { d.TxtCaption.Text = "Primeira"; d.BtnOK.PerformClick(); });
                rule.SetCaptionToolStripMenuItem.PerformClick();
                Answer<FrmSetCaption>(d => { d.TxtCaption.Text = "Fechada no X"; CloseBox(d); });
                rule.SetCaptionToolStripMenuItem.PerformClick();
                Assert.Equal("Primeira", rule.ListViewAttachment.Items[0].SubItems[2].Text);
                rule.Close();
            });
            File.Delete(rules);
        }
    }
}
