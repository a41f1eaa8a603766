/*
 * A Windows Forms dialog that builds a titled script from a subject text box and an ordered
 * ListView of message rows, each with text, media, audio-flag and delay columns. The Adicionar and
 * Editar buttons open the shared FrmAddMessage form, Editar prefilling it from the selected row,
 * while Excluir deletes rows here and the two arrow buttons move the first selected row one place
 * at a time. The save button reads the title and every row, in display order, into a BDataModel.
 * It then either updates the script named by id_message, when editar is true, or stores the model
 * under a fresh random id. Afterwards it empties Panel2 on the shared FrmWhatsApp form, calls
 * BData.ListDataByCategory with an empty string and closes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SimpleSender
{
    /// <summary>
    /// Control fields are reached only through the matching properties below, and for buttons the
    /// property setter also wires the Click handler, so InitializeComponent assigning a button is
    /// what connects it to its handler.
    /// </summary>
    [DesignerGenerated()]
    public class AddMensagem : Form
    {
        private IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Panel2")]
        private Panel _Panel2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("abrir_navegador_")]
        private Button _abrir_navegador_;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("assunto")]
        private TextBox _assunto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ListView1")]
        private ListView _ListView1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeader1")]
        private ColumnHeader _ColumnHeader1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeader2")]
        private ColumnHeader _ColumnHeader2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("IconButton3")]
        private FontAwesome.Sharp.IconButton _IconButton3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("IconButton2")]
        private FontAwesome.Sharp.IconButton _IconButton2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("IconButton1")]
        private FontAwesome.Sharp.IconButton _IconButton1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeader3")]
        private ColumnHeader _ColumnHeader3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeader4")]
        private ColumnHeader _ColumnHeader4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("IconButton5")]
        private FontAwesome.Sharp.IconButton _IconButton5;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("IconButton4")]
        private FontAwesome.Sharp.IconButton _IconButton4;

        public AddMensagem()
        {
            // Load is hooked before InitializeComponent, so AddMensagem_Load runs when the form is
            // first shown and its icon replaces the resource icon assigned in InitializeComponent.
            Load += AddMensagem_Load;
            aviso = "Resposta Adicionada";
            // Defaults to creating a new script; a caller must set editar to true and id_message
            // after construction and before the save button is clicked for the save to overwrite
            // an existing script.
            editar = false;
            Bdados = new BData("funil.json");
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent never assigns components, so it stays null here and this
                // check keeps Dispose from touching it.
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                // Sits in finally so the base form is disposed even if disposing components
                // throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMensagem));
            Panel1 = new Panel();
            Panel2 = new Panel();
            IconButton5 = new FontAwesome.Sharp.IconButton();
            IconButton4 = new FontAwesome.Sharp.IconButton();
            IconButton3 = new FontAwesome.Sharp.IconButton();
            IconButton2 = new FontAwesome.Sharp.IconButton();
            IconButton1 = new FontAwesome.Sharp.IconButton();
            Label4 = new Label();
            ListView1 = new ListView();
            ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            Label3 = new Label();
            assunto = new TextBox();
            abrir_navegador_ = new Button();
            Panel2.SuspendLayout();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.BackColor = Color.DarkSlateGray;
            Panel1.Location = new Point(-23, -4);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(10, 10);
            Panel1.TabIndex = 24;
            // 
            // Panel2
            // 
            Panel2.BorderStyle = BorderStyle.FixedSingle;
            Panel2.Controls.Add(Label4);
            Panel2.Controls.Add(ListView1);
            Panel2.Controls.Add(Label3);
            Panel2.Controls.Add(assunto);
            Panel2.Location = new Point(4, 3);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(517, 236);
            Panel2.TabIndex = 25;
            // 
            // IconButton5
            // 
            IconButton5.BackColor = Color.Green;
            IconButton5.IconChar = FontAwesome.Sharp.IconChar.AngleDown;
            IconButton5.IconColor = Color.White;
            IconButton5.IconFont = FontAwesome.Sharp.IconFont.Auto;
            IconButton5.IconSize = 20;
            IconButton5.Location = new Point(344, 245);
            IconButton5.Name = "IconButton5";
            IconButton5.Size = new Size(38, 28);
            IconButton5.TabIndex = 61;
            IconButton5.UseVisualStyleBackColor = false;
            // 
            // IconButton4
            // 
            IconButton4.BackColor = Color.Red;
            IconButton4.IconChar = FontAwesome.Sharp.IconChar.AngleUp;
            IconButton4.IconColor = Color.White;
            IconButton4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            IconButton4.IconSize = 20;
            IconButton4.Location = new Point(306, 245);
            IconButton4.Name = "IconButton4";
            IconButton4.Size = new Size(38, 28);
            IconButton4.TabIndex = 60;
            IconButton4.UseVisualStyleBackColor = false;
            // 
            // IconButton3
            // 
            IconButton3.IconChar = FontAwesome.Sharp.IconChar.None;
            IconButton3.IconColor = Color.Black;
            IconButton3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            IconButton3.Location = new Point(222, 245);
            IconButton3.Name = "IconButton3";
            IconButton3.Size = new Size(74, 28);
            IconButton3.TabIndex = 59;
            IconButton3.Text = "Editar";
            IconButton3.UseVisualStyleBackColor = true;
            // 
            // IconButton2
            // 
            IconButton2.IconChar = FontAwesome.Sharp.IconChar.None;
            IconButton2.IconColor = Color.Black;
            IconButton2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            IconButton2.Location = new Point(135, 245);
            IconButton2.Name = "IconButton2";
            IconButton2.Size = new Size(81, 28);
            IconButton2.TabIndex = 58;
            IconButton2.Text = "Excluir";
            IconButton2.UseVisualStyleBackColor = true;
            // 
            // IconButton1
            // 
            IconButton1.BackColor = Color.SeaGreen;
            IconButton1.FlatStyle = FlatStyle.Flat;
            IconButton1.ForeColor = SystemColors.Control;
            IconButton1.IconChar = FontAwesome.Sharp.IconChar.None;
            IconButton1.IconColor = Color.White;
            IconButton1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            IconButton1.Location = new Point(4, 245);
            IconButton1.Name = "IconButton1";
            IconButton1.Size = new Size(125, 28);
            IconButton1.TabIndex = 57;
            IconButton1.Text = "Adicionar";
            IconButton1.UseVisualStyleBackColor = false;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.BackColor = Color.White;
            Label4.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label4.ForeColor = Color.Black;
            Label4.Location = new Point(136, 44);
            Label4.Name = "Label4";
            Label4.Size = new Size(75, 15);
            Label4.TabIndex = 56;
            Label4.Text = "Mensagens:";
            // 
            // ListView1
            // 
            ListView1.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3, ColumnHeader4 });
            ListView1.HideSelection = false;
            ListView1.Location = new Point(7, 64);
            ListView1.Name = "ListView1";
            ListView1.Size = new Size(499, 161);
            ListView1.TabIndex = 55;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Text = "Mensagem";
            ColumnHeader1.Width = 193;
            // 
            // ColumnHeader2
            // 
            ColumnHeader2.Text = "Midia";
            ColumnHeader2.Width = 145;
            // 
            // ColumnHeader3
            // 
            ColumnHeader3.Text = "Audio";
            ColumnHeader3.Width = 153;
            // 
            // ColumnHeader4
            // 
            ColumnHeader4.Text = "Delay";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.BackColor = Color.White;
            Label3.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label3.ForeColor = Color.Black;
            Label3.Location = new Point(7, 14);
            Label3.Name = "Label3";
            Label3.Size = new Size(56, 15);
            Label3.TabIndex = 54;
            Label3.Text = "Assunto :";
            // 
            // assunto
            // 
            assunto.Location = new Point(69, 14);
            assunto.Name = "assunto";
            assunto.Size = new Size(437, 20);
            assunto.TabIndex = 53;
            assunto.TextAlign = HorizontalAlignment.Center;
            // 
            // abrir_navegador_
            // 
            abrir_navegador_.BackColor = Color.SeaGreen;
            abrir_navegador_.FlatStyle = FlatStyle.Flat;
            abrir_navegador_.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            abrir_navegador_.ForeColor = Color.White;
            abrir_navegador_.Location = new Point(386, 245);
            abrir_navegador_.Name = "abrir_navegador_";
            abrir_navegador_.Size = new Size(135, 28);
            abrir_navegador_.TabIndex = 52;
            abrir_navegador_.Text = "Adicionar Tamplates";
            abrir_navegador_.UseVisualStyleBackColor = false;
            // 
            // AddMensagem
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.White;
            ClientSize = new Size(527, 282);
            Controls.Add(IconButton5);
            Controls.Add(Panel2);
            Controls.Add(IconButton4);
            Controls.Add(Panel1);
            Controls.Add(abrir_navegador_);
            Controls.Add(IconButton3);
            Controls.Add(IconButton1);
            Controls.Add(IconButton2);
            Icon = (Icon)(resources.GetObject("$this.Icon"));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddMensagem";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Novo Script";
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            // Synchronized locks on this form instance for the setter only, so two threads cannot
            // swap the field at the same time; the getter takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        internal virtual Button abrir_navegador_
        {
            get
            {
                return _abrir_navegador_;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is detached from the outgoing button and attached to the incoming
                // one. Replacing the control therefore never leaves the old button still wired to
                // the save, and assigning null just unhooks it.
                EventHandler obj = abrir_navegador__Click;
                if (_abrir_navegador_ is object)
                {
                    _abrir_navegador_.Click -= obj;
                }

                _abrir_navegador_ = value;
                if (_abrir_navegador_ is object)
                {
                    _abrir_navegador_.Click += obj;
                }
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual TextBox assunto
        {
            get
            {
                return _assunto;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _assunto = value;
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual ListView ListView1
        {
            get
            {
                return _ListView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListView1 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader1
        {
            get
            {
                return _ColumnHeader1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader1 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader2
        {
            get
            {
                return _ColumnHeader2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader2 = value;
            }
        }

        internal virtual FontAwesome.Sharp.IconButton IconButton3
        {
            get
            {
                return _IconButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap pattern as abrir_navegador_: only the button currently held in the
                // field raises IconButton3_Click.
                EventHandler obj = IconButton3_Click;
                if (_IconButton3 is object)
                {
                    _IconButton3.Click -= obj;
                }

                _IconButton3 = value;
                if (_IconButton3 is object)
                {
                    _IconButton3.Click += obj;
                }
            }
        }

        internal virtual FontAwesome.Sharp.IconButton IconButton2
        {
            get
            {
                return _IconButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = IconButton2_Click;
                if (_IconButton2 is object)
                {
                    _IconButton2.Click -= obj;
                }

                _IconButton2 = value;
                if (_IconButton2 is object)
                {
                    _IconButton2.Click += obj;
                }
            }
        }

        internal virtual FontAwesome.Sharp.IconButton IconButton1
        {
            get
            {
                return _IconButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = IconButton1_Click;
                if (_IconButton1 is object)
                {
                    _IconButton1.Click -= obj;
                }

                _IconButton1 = value;
                if (_IconButton1 is object)
                {
                    _IconButton1.Click += obj;
                }
            }
        }

        internal virtual ColumnHeader ColumnHeader3
        {
            get
            {
                return _ColumnHeader3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader3 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader4
        {
            get
            {
                return _ColumnHeader4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader4 = value;
            }
        }

        internal virtual FontAwesome.Sharp.IconButton IconButton5
        {
            get
            {
                return _IconButton5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = IconButton5_Click;
                if (_IconButton5 is object)
                {
                    _IconButton5.Click -= obj;
                }

                _IconButton5 = value;
                if (_IconButton5 is object)
                {
                    _IconButton5.Click += obj;
                }
            }
        }

        internal virtual FontAwesome.Sharp.IconButton IconButton4
        {
            get
            {
                return _IconButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = IconButton4_Click;
                if (_IconButton4 is object)
                {
                    _IconButton4.Click -= obj;
                }

                _IconButton4 = value;
                if (_IconButton4 is object)
                {
                    _IconButton4.Click += obj;
                }
            }
        }

        public string aviso;
        public bool editar;
        /// <summary>
        /// Read only when editar is true, and then copied into the saved model's Id before
        /// BData.UpdateData is called.
        /// </summary>
        public int id_message;
        private BData Bdados;
        /// <summary>
        /// Rows are read in their current display order, so moves made with the arrow buttons
        /// decide the order of Messages. Each row must have four cells, because SubItems[1] to [3]
        /// are read by index. Conversions throws if the Audio cell is not a boolean string or the
        /// Delay cell is not numeric, and that ends the save before anything is written.
        /// </summary>
        private async void abrir_navegador__Click(object sender, EventArgs e)
        {
            BDataModel NewData = new BDataModel();
            NewData.Title = assunto.Text;
            NewData.Messages = new List<BDataMessageModel>();
            foreach (ListViewItem item in ListView1.Items)
            {
                var BDataMessage_ = new BDataMessageModel();
                BDataMessage_.text = item.Text;
                BDataMessage_.media = item.SubItems[1].Text;
                // Example: a row "Oi", "foto.png", "False", "5" becomes text "Oi", media
                // "foto.png", hasAudio false and delay 5.
                BDataMessage_.hasAudio = Conversions.ToBoolean(item.SubItems[2].Text);
                BDataMessage_.delay = Conversions.ToInteger(item.SubItems[3].Text);

                NewData.Messages.Add(BDataMessage_);
            }

            // Edit mode keeps the existing id, so the stored script is replaced rather than
            // duplicated; otherwise a new id has to be drawn first.
            if (editar == true)
            {
                NewData.Id = id_message;
                BData.UpdateData(NewData);
            }
            else
            {
                // Random.Next(10000) gives an id from 0 to 9999, drawn again while a saved script
                // has it, so UpdateData finds this script alone.
                var random = new Random();
                var numeroAleatorio = random.Next(10000);
                while (BData.ListData().Exists(script => script.Id == numeroAleatorio))
                    numeroAleatorio = random.Next(10000);
                NewData.Id = numeroAleatorio;
                BData.AddNewData(NewData);
            }

            // Runs only after the save call returns. The main form's Panel2 is emptied before
            // ListDataByCategory is called with an empty string, and Close comes last, once the
            // title and rows have already been read.
            My.MyProject.Forms.FrmWhatsApp.Panel2.Controls.Clear();
            BData.ListDataByCategory("");
            Close();
        }

        private void abrirmidia_Click(object sender, EventArgs e)
        {
        }

        private void active_message_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void AddMensagem_Load(object sender, EventArgs e)
        {
            // Takes the icon associated with the running executable's file, overriding the icon
            // loaded from resources during InitializeComponent.
            Icon = Icon.ExtractAssociatedIcon(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }

        private void IconButton1_Click(object sender, EventArgs e)
        {
            // Opens the shared default FrmAddMessage instance without setting IsEdit or filling
            // any of its fields.
            My.MyProject.Forms.FrmAddMessage.Show();
        }

        /// <summary>
        /// Only selected rows feed the editor. With several selected, each pass overwrites the same
        /// fields, so the last selected row's values remain; with none selected, the form still
        /// opens in edit mode with whatever values it already held.
        /// </summary>
        private void IconButton3_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.FrmAddMessage.Show();
            My.MyProject.Forms.FrmAddMessage.IsEdit = true;
            foreach (ListViewItem item in ListView1.SelectedItems)
            {
                // The row's Tag, not its position, is what is handed to the editor as the id,
                // converted to a string.
                My.MyProject.Forms.FrmAddMessage.id = Conversions.ToString(item.Tag);
                My.MyProject.Forms.FrmAddMessage.RichTextBox1.Text = item.Text;
                My.MyProject.Forms.FrmAddMessage.txtFile.Text = item.SubItems[1].Text;
                My.MyProject.Forms.FrmAddMessage.chkAudio.Checked = Conversions.ToBoolean(item.SubItems[2].Text);
                // Example: a Delay cell of "5" sets the spinner to 5; a value outside the
                // NumericUpDown's Minimum and Maximum makes the Value setter throw
                // ArgumentOutOfRangeException.
                My.MyProject.Forms.FrmAddMessage.NumericUpDown1.Value = Conversions.ToDecimal(item.SubItems[3].Text);
            }
        }

        private void IconButton2_Click(object sender, EventArgs e)
        {
            var selecionados = ListView1.SelectedItems;
            foreach (ListViewItem item in selecionados)
                ListView1.Items.Remove(item);
        }

        /// <summary>
        /// Moves only the first selected row up one place. Example: a selected row at index 2 is
        /// removed and reinserted at index 1. Row 1 is then marked selected, so the next click
        /// keeps moving the same row; a row already at index 0 is left alone.
        /// </summary>
        private void IconButton4_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedItems.Count > 0)
            {
                var itemIndex = ListView1.SelectedItems[0].Index;

                if (itemIndex > 0)
                {
                    var item = ListView1.SelectedItems[0];
                    // RemoveAt comes before Insert because the same ListViewItem cannot belong to
                    // the list twice, so it must leave before going back in at the new index.
                    ListView1.Items.RemoveAt(itemIndex);
                    ListView1.Items.Insert(itemIndex - 1, item);
                    ListView1.Items[itemIndex - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Mirror of IconButton4_Click, moving the first selected row down. The guard against Count
        /// - 1 stops the last row: with four rows, a row at index 3 stays put, while one at index 1
        /// moves to 2.
        /// </summary>
        private void IconButton5_Click(object sender, EventArgs e)
        {
            if (ListView1.SelectedItems.Count > 0)
            {
                var itemIndex = ListView1.SelectedItems[0].Index;

                if (itemIndex < ListView1.Items.Count - 1)
                {
                    var item = ListView1.SelectedItems[0];
                    ListView1.Items.RemoveAt(itemIndex);
                    ListView1.Items.Insert(itemIndex + 1, item);
                    // Reselecting the moved row keeps it as SelectedItems[0], so repeated clicks
                    // walk the same row down.
                    ListView1.Items[itemIndex + 1].Selected = true;
                }
            }
        }
    }
}
