/*
 * Collects a message text, an optional file path, an audio flag and an interval in seconds, then
 * writes them as one row of the ListView on the AddMensagem form. With IsEdit false it appends a
 * new row tagged with a generated id; with IsEdit true it rewrites the row whose Tag equals id.
 * Callers must set IsEdit and id before showing the form for editing.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace SimpleSender
{
    [DesignerGenerated]
    public partial class FrmAddMessage : Form
    {
        public bool IsEdit;
        public string id;

        public FrmAddMessage()
        {
            Load += FrmAddMessage_Load;
            IsEdit = false;
            InitializeComponent();
        }

        private void FrmAddMessage_Load(object sender, EventArgs e)
        {
            // Replaces the designer resource icon with the icon associated with the running
            // executable.
            Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Selecione um arquivo";
            openFileDialog.Filter = "Imagens|*.jpeg;*.jpg;*.png;*.gif;|Vídeos|*.mp4|Áudios|*.ogg|Documentos|*.pdf;*.doc;*.xls";

            // The path is copied only on OK, so cancelling keeps any earlier path.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = openFileDialog.FileName;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (IsEdit)
            {
                foreach (ListViewItem item in SimpleSender.My.MyProject.Forms.AddMensagem.ListView1.Items)
                {
                    // Case-sensitive compare; rows with a null Tag are skipped, only the first
                    // match is updated, and if none match the form still closes unchanged.
                    if (item.Tag != null && Operators.CompareString(item.Tag.ToString(), id, false) == 0)
                    {
                        item.Text = RichTextBox1.Text;
                        item.SubItems[1].Text = txtFile.Text;
                        item.SubItems[2].Text = chkAudio.Checked.ToString();
                        item.SubItems[3].Text = Conversions.ToString(NumericUpDown1.Value);
                        break;
                    }
                }
                // Reset so a reused instance adds rather than edits next time.
                IsEdit = false;
                SimpleSender.My.MyProject.Forms.AddMensagem.ListView1.Refresh();
                Close();
            }
            else
            {
                var item = new ListViewItem();
                item.Text = RichTextBox1.Text;
                // This Tag is the id later matched when editing the row.
                item.Tag = WhatsappBulkSenderModule.TxtID();
                item.SubItems.Add(txtFile.Text);
                item.SubItems.Add(chkAudio.Checked.ToString());
                item.SubItems.Add(Conversions.ToString(NumericUpDown1.Value));
                SimpleSender.My.MyProject.Forms.AddMensagem.ListView1.Items.Add(item);
                Close();
            }
        }
    }
}
