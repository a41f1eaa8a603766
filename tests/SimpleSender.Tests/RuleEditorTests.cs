/*
 * Tests the rule editor form directly. OK must build a rule from the fields and attachments, and
 * must refuse while the name or the keyword is empty. The formatting buttons must wrap the
 * selection in *, _ and ~ marks. Attachments must delete and clear, and an exported rule must
 * import back the same. File dialogs are answered by filling Mono's own dialog form, and temporary
 * files get unique names so tests cannot share one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace SimpleSender.Tests
{
    public class RuleEditorTests
    {
        /// <summary>
        /// A new GUID without hyphens gives each call its own name in the temp folder.
        /// </summary>
        private static string TempFile(string extension) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);

        /// <summary>
        /// Answers the next file dialog with a path. Mono's file dialogs are forms of their own:
        /// the path goes in the file name box, then their Open or Save button is pressed.
        /// </summary>
        private static void AnswerFileDialog(string path)
        {
            Ui.WhenShown(f =>
            {
                // The file name box is the first control whose type is exactly ComboBox, not a
                // subclass, with an editable drop-down; a form without one returns false and is
                // not answered here.
                ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null)
                    return false;
                name.Text = path;
                ((Button)f.AcceptButton).PerformClick();
                return true;
            });
        }

        private static FrmRules Open(ClsRuleModel rule = null)
        {
            var rules = new FrmRules { Rule = rule };
            rules.Show();
            return rules;
        }

        [Fact]
        public void OkBuildsTheRuleFromTheFieldsAndAttachments()
        {
            string photo = TempFile(".png");
            File.WriteAllBytes(photo, new byte[] { 1 });
            Ui.Run(() =>
            {
                FrmRules rules = Open();
                // A new rule starts with the Igual operand.
                Assert.Equal("Igual", rules.ComboBox1.Text);
                rules.TextBoxRuleName.Text = "Boas-vindas";
                rules.TextBoxKeyword.Text = "oi";
                rules.TextBoxMessage.Text = "Olá!";
                rules.ComboBox1.Text = "Contem";
                rules.MessageDelay.Value = 5;
                AnswerFileDialog(photo);
                rules.PhotosToolStripMenuItem.PerformClick();
                // The new attachment row is selected first, because Set Caption below acts on the
                // selected row.
                rules.ListViewAttachment.Items[0].Selected = true;
                Ui.WhenShown(f =>
                {
                    if (!(f is FrmSetCaption caption))
                        return false;
                    caption.TxtCaption.Text = "legenda";
                    caption.BtnOK.PerformClick();
                    return true;
                });
                rules.SetCaptionToolStripMenuItem.PerformClick();
                rules.ButtonOK.PerformClick();

                Assert.Equal(DialogResult.OK, rules.DialogResult);
                ClsRuleModel rule = rules.Rule;
                // RuleStatus is expected true for a new rule, and the delay is 5 from the spin
                // box; the arrays are compared item by item.
                Assert.Equal(new object[] { "Boas-vindas", "oi", "Olá!", "Contem", true, 5 },
                    new object[] { rule.RuleName, rule.RuleKeyword, rule.RuleMessage, rule.Operand, rule.RuleStatus, rule.MessageDelay });
                ClsAttachment attachment = rule.Attachment.Single();
                Assert.Equal(new[] { photo, "Photo", "legenda" }, new[] { attachment.File, attachment.MediaType, attachment.Caption });
                // FileName is only checked to end with the file's own name.
                Assert.EndsWith(Path.GetFileName(photo), attachment.FileName);
            });
            File.Delete(photo);
        }

        [Fact]
        public void EmptyNameThenEmptyKeywordKeepTheDialogOpen()
        {
            Ui.Run(() =>
            {
                FrmRules rules = Open();
                // First the keyword is set with no name, then the name is set with no keyword;
                // each time the form stays visible and no Rule is built.
                rules.TextBoxKeyword.Text = "oi";
                rules.ButtonOK.PerformClick();
                Assert.True(rules.Visible);
                rules.TextBoxRuleName.Text = "Regra";
                rules.TextBoxKeyword.Text = "";
                rules.ButtonOK.PerformClick();
                Assert.True(rules.Visible);
                Assert.Null(rules.Rule);
                rules.Close();
            });
        }

        [Fact]
        public void BoldItalicAndStrikeWrapTheSelection()
        {
            Ui.Run(() =>
            {
                FrmRules rules = Open();
                TextBox message = rules.TextBoxMessage;
                message.Text = "a b c";
                // Worked positions: wrapping a adds two characters, so b moves from 2 to 4, and
                // after _b_ the c moves from 4 to 8. The selection then covers the marks and the
                // text, start 8 and length 3.
                message.Select(0, 1);
                rules.BtnBold.PerformClick();
                message.Select(4, 1);
                rules.BtnItalic.PerformClick();
                message.Select(8, 1);
                rules.BtnStrike.PerformClick();
                Assert.Equal("*a* _b_ ~c~", message.Text);
                Assert.Equal((8, 3), (message.SelectionStart, message.SelectionLength));
                // An empty selection at the end gets an empty pair of marks, and the caret lands
                // between them at 12.
                message.Select(11, 0);
                rules.BtnBold.PerformClick();
                Assert.Equal("*a* _b_ ~c~**", message.Text);
                Assert.Equal((12, 0), (message.SelectionStart, message.SelectionLength));
                rules.Close();
            });
        }

        [Fact]
        public void AttachmentsAreDeletedAndCleared()
        {
            var rule = new ClsRuleModel
            {
                RuleName = "Catálogo",
                Attachment = new List<ClsAttachment>
                {
                    new ClsAttachment { File = "/tmp/a.png", FileName = "a.png", MediaType = "Photo", Caption = "" },
                    new ClsAttachment { File = "/tmp/b.pdf", FileName = "b.pdf", MediaType = "Document", Caption = "" },
                    new ClsAttachment { File = "/tmp/c.ogg", FileName = "c.ogg", MediaType = "Audio", Caption = "" },
                },
            };
            Ui.Run(() =>
            {
                FrmRules rules = Open(rule);
                // Deleting the selected middle row keeps the other two in order, and Clear then
                // removes the rest.
                rules.ListViewAttachment.Items[1].Selected = true;
                rules.ButtonDelete.PerformClick();
                Assert.Equal(new[] { "a.png", "c.ogg" }, rules.ListViewAttachment.Items.Cast<ListViewItem>().Select(i => i.Text));
                rules.ButtonClear.PerformClick();
                Assert.Empty(rules.ListViewAttachment.Items);
                rules.Close();
            });
        }

        [Fact]
        public void ExportedRuleIsImportedBackTheSame()
        {
            var rule = new ClsRuleModel
            {
                RuleName = "Preço",
                Operand = "Iniciar Com",
                RuleKeyword = "preco",
                RuleMessage = "R$ 10",
                RuleStatus = false,
                CatalogFile = "",
                ButtonsFile = "",
                MessageDelay = 7,
                Attachment = new List<ClsAttachment> { new ClsAttachment { File = "/tmp/a.png", FileName = "a.png", MediaType = "Photo", Caption = "foto" } },
            };
            string file = TempFile(".rule");
            Ui.Run(() =>
            {
                FrmRules rules = Open(rule);
                AnswerFileDialog(file);
                // Button6 exports the shown rule to the answered path, and the file must hold
                // exactly the rule's Newtonsoft JSON.
                rules.Button6.PerformClick();
                rules.Close();
                Assert.Equal(JsonConvert.SerializeObject(rule), File.ReadAllText(file));

                // A new form with no rule imports the file through Button5, and OK must rebuild an
                // equal rule, including the false status and the attachment caption.
                rules = Open();
                AnswerFileDialog(file);
                rules.Button5.PerformClick();
                rules.ButtonOK.PerformClick();
                Assert.Equal(JsonConvert.SerializeObject(rule), JsonConvert.SerializeObject(rules.Rule));
            });
            File.Delete(file);
        }
    }
}
