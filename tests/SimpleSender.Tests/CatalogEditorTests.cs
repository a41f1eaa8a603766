/*
 * Drives FrmCatalogEditor from the two links on FrmRules and checks the JSON catalog file that it
 * writes. LinkLabel1 creates a catalog through the editor and a save dialog. LinkLabel2 edits the
 * file whose path is in TextBox1, and with no path it only shows a message. Each test uses a temp
 * file with a unique name and deletes it in finally, even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace SimpleSender.Tests
{
    public class CatalogEditorTests
    {
        // Raises the link's LinkClicked as a click on it does.
        private static void Click(LinkLabel link)
        {
            // LinkLabel has no public PerformClick, so the protected OnLinkClicked is called
            // through reflection with the link's first Link; this raises LinkClicked the way a
            // real click does.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        private static string NewFile()
        {
            // The N format gives 32 hex digits with no hyphens, so separate tests and runs do not
            // share a file.
            return Path.Combine(Path.GetTempPath(), "catalog-" + Guid.NewGuid().ToString("N") + ".catalog");
        }

        [Fact]
        public void CreateCatalogSavesANewFileAndShowsItsPath()
        {
            string file = NewFile();
            try
            {
                // TextBox1 is read into box before rules is disposed, because the text box goes
                // with the form.
                string box = null;
                Ui.Run(() =>
                {
                    var rules = new FrmRules();
                    Ui.WhenShown(form =>
                    {
                        var editor = form as FrmCatalogEditor;
                        if (editor == null)
                            return false;
                        editor.TxtTitle.Text = "Cardápio";
                        editor.TxtSubTitle.Text = "Do dia";
                        editor.TxtMenuButton.Text = "Ver";
                        editor.TxtDescription.Text = "Escolha";
                        // Bebidas appears twice with Lanches between them, so the expected text
                        // below checks that rows are grouped by section in order of first
                        // appearance: Bebidas gets Suco and Café, then Lanches gets Pão.
                        editor.DataGridView1.Rows.Add("Bebidas", "Suco", "Laranja");
                        editor.DataGridView1.Rows.Add("Lanches", "Pão", "Queijo");
                        editor.DataGridView1.Rows.Add("Bebidas", "Café", "Puro");
                        // Salvar opens the SaveFileDialog, whose form is modal too and is answered
                        // only after this handler returns, so the click is posted.
                        editor.BeginInvoke(new Action(() =>
                        {
                            Ui.WhenShown(dialog =>
                            {
                                // The editor is skipped here, so this handler answers only the
                                // save dialog that opens over it.
                                if (dialog == editor)
                                    return false;
                                // Mono's file dialog: the file name box is its one editable
                                // ComboBox, and Save is its AcceptButton.
                                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                                ((Button)dialog.AcceptButton).PerformClick();
                                return true;
                            });
                            editor.BtnSave.PerformClick();
                        }));
                        return true;
                    });
                    Click(rules.LinkLabel1);
                    // TextBox1 is expected to show the path typed into the save dialog.
                    box = rules.TextBox1.Text;
                    rules.Dispose();
                });
                Assert.Equal(file, box);
                var saved = JsonConvert.DeserializeObject<WACatalogDetails>(File.ReadAllText(file));
                Assert.Equal(new[] { "Cardápio", "Do dia", "Ver", "Escolha" },
                    new[] { saved.CatalogTitle, saved.CatalogSubTitle, saved.CatalogMenuButton, saved.CatalogDescription });
                // Each section is flattened as title:row=description pairs, with rows joined by
                // commas and sections by bars.
                Assert.Equal("Bebidas:Suco=Laranja,Café=Puro|Lanches:Pão=Queijo",
                    string.Join("|", saved.Catalog.Select(s => s.title + ":" + string.Join(",", s.rows.Select(r => r.title + "=" + r.description)))));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EditCatalogOpensTheFileAndSavesTheChange()
        {
            string file = NewFile();
            try
            {
                // The file is written directly with JsonConvert, so the editor is tested on a file
                // it did not make.
                var item = new ItemRow { title = "Suco", description = "Laranja" };
                var section = new WAcatalog { title = "Bebidas", rows = new List<ItemRow> { item } };
                var details = new WACatalogDetails { CatalogTitle = "Cardápio", Catalog = new List<WAcatalog> { section } };
                File.WriteAllText(file, JsonConvert.SerializeObject(details));
                string opened = null, box = null;
                Ui.Run(() =>
                {
                    var rules = new FrmRules();
                    rules.TextBox1.Text = file;
                    Ui.WhenShown(form =>
                    {
                        var editor = form as FrmCatalogEditor;
                        if (editor == null)
                            return false;
                        DataGridViewRow row = editor.DataGridView1.Rows[0];
                        // The first grid row is expected to show the section, the item title and
                        // the description, joined here as Bebidas,Suco,Laranja.
                        opened = editor.TxtTitle.Text + "|" + string.Join(",", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                        // Changing column 2, the description, and saving is expected to rewrite
                        // the same file; the read-back below checks this.
                        row.Cells[2].Value = "Uva";
                        editor.BtnSave.PerformClick();
                        return true;
                    });
                    Click(rules.LinkLabel2);
                    box = rules.TextBox1.Text;
                    rules.Dispose();
                });
                Assert.Equal("Cardápio|Bebidas,Suco,Laranja", opened);
                Assert.Equal(file, box);
                item = JsonConvert.DeserializeObject<WACatalogDetails>(File.ReadAllText(file)).Catalog.Single().rows.Single();
                Assert.Equal("Suco=Uva", item.title + "=" + item.description);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EditCatalogWithNoFileOnlySaysSo()
        {
            string message = null;
            bool opened = false;
            Ui.Run(() =>
            {
                var rules = new FrmRules();
                // The field lookup gives null for forms other than a message box, and the ?? keeps
                // any text already found. Any editor that opens is closed at once, so the
                // assertion on opened fails the test instead of leaving a modal form waiting.
                Ui.WhenShown(form =>
                {
                    // Mono paints a message box's text: it is kept in its msgbox_text field.
                    message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? message;
                    opened = form is FrmCatalogEditor;
                    if (opened)
                        form.Close();
                    return opened;
                });
                // TextBox1 is never set on this new FrmRules, so there is no catalog for
                // LinkLabel2 to open.
                Click(rules.LinkLabel2);
                Ui.WhenShown(null);
                rules.Dispose();
            });
            Assert.Equal("Não há catálogo selecionado para editar", message);
            Assert.False(opened);
        }
    }
}
