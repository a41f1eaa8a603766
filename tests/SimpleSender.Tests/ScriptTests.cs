/*
 * Drives the message script editor and the list of saved scripts. Messages are added through the
 * add-message dialog, then edited, removed and reordered in the editor's list. The script is saved
 * to funil.json, and each saved script shows as a button in FrmWhatsApp's Panel2 that reopens it
 * for editing. The forms are the MyProject.Forms instances, which outlive each test. The
 * constructor therefore deletes the saved file and clears the listed buttons before every test, as
 * xUnit makes a new instance of the class for each one.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using SimpleSender.My;
using Xunit;

namespace SimpleSender.Tests
{
    public class ScriptTests
    {
        private static string Funil => ClsSpecialDirectories.Getdata() + "funil.json";

        /// <summary>
        /// Reads the saved scripts from the file itself, so asserts check what was written and not
        /// what the forms hold.
        /// </summary>
        private static List<BDataModel> Saved() => JsonConvert.DeserializeObject<List<BDataModel>>(File.ReadAllText(Funil));

        /// <summary>
        /// Each message goes in as a user would add it: through the editor's add button, then the
        /// dialog's fields and its send button.
        /// </summary>
        private static void Add(string text, int delay, string file = "", bool audio = false)
        {
            MyProject.Forms.AddMensagem.IconButton1.PerformClick();
            FrmAddMessage dialog = MyProject.Forms.FrmAddMessage;
            dialog.RichTextBox1.Text = text;
            dialog.txtFile.Text = file;
            dialog.chkAudio.Checked = audio;
            dialog.NumericUpDown1.Value = delay;
            dialog.btnSend.PerformClick();
        }

        private static void Select(int index)
        {
            ListView list = MyProject.Forms.AddMensagem.ListView1;
            // Earlier selections are cleared first so only the given row is selected.
            list.SelectedItems.Clear();
            list.Items[index].Selected = true;
        }

        private static string[] Rows() => MyProject.Forms.AddMensagem.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        private static List<Button> Listed()
        {
            MyProject.Forms.FrmWhatsApp.Show();
            return MyProject.Forms.FrmWhatsApp.Panel2.Controls.Cast<Button>().ToList();
        }

        private static void NewScript(string subject, params string[] texts)
        {
            MyProject.Forms.AddMensagem.Show();
            MyProject.Forms.AddMensagem.assunto.Text = subject;
            foreach (string text in texts)
                Add(text, 1);
            // abrir_navegador_ is the button whose click saves the script to the file.
            MyProject.Forms.AddMensagem.abrir_navegador_.PerformClick();
        }

        public ScriptTests()
        {
            File.Delete(Funil);
            // Clearing the panel removes buttons listed by earlier tests, since the form instance
            // stays alive between tests.
            Ui.Run(() => MyProject.Forms.FrmWhatsApp.Panel2.Controls.Clear());
        }

        [Fact]
        public void NewScriptIsEditedInTheListThenSavedInItsOrderAndListed()
        {
            Ui.Run(() =>
            {
                string image = Path.Combine(Path.GetTempPath(), "foto.png");
                MyProject.Forms.AddMensagem.Show();
                MyProject.Forms.AddMensagem.assunto.Text = "Boas-vindas";
                Add("um", 1);
                Add("dois", 2, image);
                Add("tres", 3, "", true);
                Add("quatro", 4);
                Select(0);
                // IconButton3 opens the selected row in the dialog, and sending changes that row's
                // text in place.
                MyProject.Forms.AddMensagem.IconButton3.PerformClick();
                Assert.Equal("um", MyProject.Forms.FrmAddMessage.RichTextBox1.Text);
                MyProject.Forms.FrmAddMessage.RichTextBox1.Text = "um editado";
                MyProject.Forms.FrmAddMessage.btnSend.PerformClick();
                // Worked order: the rows are um editado, dois, tres, quatro. IconButton2 removes
                // row 3, and IconButton4 on row 2 moves tres above dois. IconButton5 then moves
                // the still-selected tres back down, and its second press at the last row changes
                // nothing.
                Select(3);
                MyProject.Forms.AddMensagem.IconButton2.PerformClick();
                Select(2);
                MyProject.Forms.AddMensagem.IconButton4.PerformClick();
                Assert.Equal(new[] { "um editado", "tres", "dois" }, Rows());
                MyProject.Forms.AddMensagem.IconButton5.PerformClick();
                MyProject.Forms.AddMensagem.IconButton5.PerformClick();
                Assert.Equal(new[] { "um editado", "dois", "tres" }, Rows());
                MyProject.Forms.AddMensagem.abrir_navegador_.PerformClick();

                BDataModel script = Assert.Single(Saved());
                Assert.Equal("Boas-vindas", script.Title);
                Assert.Equal(new[] { "um editado", "dois", "tres" }, script.Messages.Select(m => m.text));
                // The second message keeps its media path and the third its audio flag, and the
                // delays stay as entered.
                Assert.Equal(image, script.Messages[1].media);
                Assert.True(script.Messages[2].hasAudio);
                Assert.Equal(new[] { 1, 2, 3 }, script.Messages.Select(m => m.delay));
                Assert.Equal("Boas-vindas", Assert.Single(Listed()).Text);
            });
        }

        [Fact]
        public void ListedScriptOpensForEditingAndIsSavedOver()
        {
            Ui.Run(() =>
            {
                NewScript("Vendas", "oi", "tudo bem?");
                // The id from the first save must survive editing, so that saving again overwrites
                // the script instead of adding one.
                int id = Saved()[0].Id;
                Assert.Single(Listed()).PerformClick();
                AddMensagem form = MyProject.Forms.AddMensagem;
                Assert.True(form.editar);
                Assert.Equal(id, form.id_message);
                Assert.Equal("Vendas", form.assunto.Text);
                Assert.Equal(new[] { "oi", "tudo bem?" }, Rows());
                // The sub-items after the text show the first message's empty file, its False
                // audio flag and its delay of 1.
                Assert.Equal(new[] { "", "False", "1" }, form.ListView1.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
                form.assunto.Text = "Vendas 2";
                Add("tchau", 5);
                form.abrir_navegador_.PerformClick();

                BDataModel script = Assert.Single(Saved());
                Assert.Equal(id, script.Id);
                Assert.Equal("Vendas 2", script.Title);
                Assert.Equal(new[] { "oi", "tudo bem?", "tchau" }, script.Messages.Select(m => m.text));
                Assert.Equal("Vendas 2", Assert.Single(Listed()).Text);
            });
        }

        [Fact]
        public void TwoScriptsAreListedEachOpeningItsOwnMessages()
        {
            Ui.Run(() =>
            {
                NewScript("Primeiro", "a1", "a2");
                NewScript("Segundo", "b1");
                List<Button> listed = Listed();
                Assert.Equal(new[] { "Primeiro", "Segundo" }, listed.Select(b => b.Text));
                // Buttons stack top to bottom in save order.
                Assert.True(listed[0].Top < listed[1].Top);
                listed[1].PerformClick();
                Assert.Equal(new[] { "b1" }, Rows());
                MyProject.Forms.AddMensagem.Close();
                listed[0].PerformClick();
                Assert.Equal(new[] { "a1", "a2" }, Rows());
                MyProject.Forms.AddMensagem.Close();
            });
        }

        [Fact]
        public void EditWithNoMatchingRowChangesNothingAndNewMessagesGetTheirOwnId()
        {
            Ui.Run(() =>
            {
                MyProject.Forms.AddMensagem.Show();
                Add("x", 1);
                Add("y", 1);
                ListView list = MyProject.Forms.AddMensagem.ListView1;
                // Each added row gets a Tag of its own.
                Assert.NotEqual(list.Items[0].Tag, list.Items[1].Tag);
                // Editar with no row selected opens the dialog in edit mode with an empty id.
                list.SelectedItems.Clear();
                MyProject.Forms.AddMensagem.IconButton3.PerformClick();
                MyProject.Forms.FrmAddMessage.RichTextBox1.Text = "z";
                MyProject.Forms.FrmAddMessage.btnSend.PerformClick();
                // With no row matching the empty id, the edit changes no row and adds none.
                Assert.Equal(new[] { "x", "y" }, Rows());
                MyProject.Forms.AddMensagem.Close();
            });
        }
    }
}
