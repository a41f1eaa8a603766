/*
 * Lets the user switch a poll on or off, type its question and build a list of answer options, all
 * kept in ModuleConfig. On Load the controls are filled from ModuleConfig.IsPoll, MessagePoll and
 * OptionsPoll, and OptionsPoll is parsed back into list items. Adicionar moves the text box entry
 * into the list, and Excluir removes the selected item. Salvar writes the state back as a
 * single-quoted array string, the format Load parses, and then closes the form. Event handlers are
 * hooked by the control property setters as InitializeComponent assigns each control.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SimpleSender
{
    [DesignerGenerated()]
    public class FrmPollMessage : System.Windows.Forms.Form
    {
        private IContainer components;

        /// <summary>
        /// Releases the designer container when disposing; the finally makes base disposal run even
        /// if that call throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds and places the ten controls with layout suspended; each assignment goes through a
        /// property setter, so the Click, CheckedChanged and LinkClicked handlers are live once
        /// this returns.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Button2 = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            //
            // CheckBox1
            //
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.BackColor = Color.Transparent;
            this.CheckBox1.Font = new Font("Arial", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBox1.ForeColor = Color.Red;
            this.CheckBox1.Location = new Point(15, 5);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new Size(204, 19);
            this.CheckBox1.TabIndex = 0;
            this.CheckBox1.Text = "Clike P/ Ativar   - Enviar Enquete";
            this.CheckBox1.UseVisualStyleBackColor = false;
            //
            // Button1
            //
            this.Button1.BackColor = Color.SeaGreen;
            this.Button1.FlatStyle = FlatStyle.Flat;
            this.Button1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Button1.ForeColor = Color.White;
            this.Button1.Location = new Point(232, 397);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(102, 30);
            this.Button1.TabIndex = 6;
            this.Button1.Text = "Salvar ";
            this.Button1.UseVisualStyleBackColor = false;
            //
            // RichTextBox1
            //
            this.RichTextBox1.Location = new Point(12, 69);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new Size(322, 59);
            this.RichTextBox1.TabIndex = 7;
            this.RichTextBox1.Text = "";
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.BackColor = Color.Transparent;
            this.Label3.ForeColor = Color.Black;
            this.Label3.Location = new Point(12, 36);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(190, 26);
            this.Label3.TabIndex = 8;
            this.Label3.Text = "Digite a Pergunta da Enquete ou Lista \r\nPara seu Cliente:";
            //
            // ListBox1
            //
            this.ListBox1.ForeColor = Color.Black;
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.Location = new Point(12, 218);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new Size(322, 173);
            this.ListBox1.TabIndex = 9;
            //
            // TextBox1
            //
            this.TextBox1.Location = new Point(12, 168);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(322, 20);
            this.TextBox1.TabIndex = 10;
            //
            // Button2
            //
            this.Button2.BackColor = Color.SeaGreen;
            this.Button2.FlatStyle = FlatStyle.Flat;
            this.Button2.ForeColor = Color.White;
            this.Button2.Location = new Point(256, 134);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(78, 23);
            this.Button2.TabIndex = 11;
            this.Button2.Text = "Adicionar";
            this.Button2.UseVisualStyleBackColor = false;
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.Transparent;
            this.Label1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = Color.Black;
            this.Label1.Location = new Point(12, 197);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(121, 15);
            this.Label1.TabIndex = 12;
            this.Label1.Text = "Opções da Enquete :";
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = Color.Black;
            this.Label2.Location = new Point(12, 150);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(105, 15);
            this.Label2.TabIndex = 13;
            this.Label2.Text = "Descreva  as  opções :";
            //
            // LinkLabel1
            //
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.BackColor = Color.Transparent;
            this.LinkLabel1.LinkColor = Color.Black;
            this.LinkLabel1.Location = new Point(296, 202);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new Size(38, 13);
            this.LinkLabel1.TabIndex = 14;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "Excluir";
            //
            // FrmPollMessage
            //
            this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new Size(350, 429);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.ListBox1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.RichTextBox1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.CheckBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmPollMessage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Configuração ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Assigning a control detaches CheckBox1_CheckedChanged from the old one and attaches it
        /// to the new one; the freshly built delegate still removes the old subscription because
        /// delegates compare equal by target and method.
        /// </summary>
        internal virtual System.Windows.Forms.CheckBox CheckBox1
        {
            get => _CheckBox1;

            // Synchronized locks on the form instance, so two concurrent assignments cannot
            // interleave the detach and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new EventHandler(CheckBox1_CheckedChanged);
                if (_CheckBox1 != null)
                    _CheckBox1.CheckedChanged -= handler;
                _CheckBox1 = value;
                if (_CheckBox1 != null)
                    _CheckBox1.CheckedChanged += handler;
            }
        }
        private System.Windows.Forms.CheckBox _CheckBox1;

        /// <summary>
        /// Same rewiring as CheckBox1, for Button1_Click on Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button1
        {
            get => _Button1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new EventHandler(Button1_Click);
                if (_Button1 != null)
                    _Button1.Click -= handler;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.Click += handler;
            }
        }
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.RichTextBox RichTextBox1
        {
            get => _RichTextBox1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _RichTextBox1 = value;
        }
        private System.Windows.Forms.RichTextBox _RichTextBox1;

        internal virtual System.Windows.Forms.Label Label3
        {
            get => _Label3;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label3 = value;
        }
        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.ListBox ListBox1
        {
            get => _ListBox1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _ListBox1 = value;
        }
        private System.Windows.Forms.ListBox _ListBox1;

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            get => _TextBox1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TextBox1 = value;
        }
        private System.Windows.Forms.TextBox _TextBox1;

        /// <summary>
        /// Same rewiring as CheckBox1, for Button2_Click on Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button2
        {
            get => _Button2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new EventHandler(Button2_Click);
                if (_Button2 != null)
                    _Button2.Click -= handler;
                _Button2 = value;
                if (_Button2 != null)
                    _Button2.Click += handler;
            }
        }
        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Label Label1
        {
            get => _Label1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label1 = value;
        }
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label2
        {
            get => _Label2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label2 = value;
        }
        private System.Windows.Forms.Label _Label2;

        /// <summary>
        /// Same rewiring as CheckBox1, for LinkLabel1_LinkClicked on LinkClicked.
        /// </summary>
        internal virtual System.Windows.Forms.LinkLabel LinkLabel1
        {
            get => _LinkLabel1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
                if (_LinkLabel1 != null)
                    _LinkLabel1.LinkClicked -= handler;
                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                    _LinkLabel1.LinkClicked += handler;
            }
        }
        private System.Windows.Forms.LinkLabel _LinkLabel1;

        #region  Código do Formulário

        /// <summary>
        /// Load is subscribed before the controls are built, but FrmPollMessage_Load only runs when
        /// the form is first shown, after every control exists.
        /// </summary>
        public FrmPollMessage()
        {
            this.Load += FrmPollMessage_Load;
            this.InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Save: commits the checkbox, question and options to ModuleConfig and closes, or with an
        /// empty list disables the poll and keeps the form open.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Set first so the empty-list branch can override it; an empty list forces IsPoll
            // false even when the box is checked.
            ModuleConfig.IsPoll = CheckBox1.Checked;
            var enumerator = default(IEnumerator);
            if (ListBox1.Items.Count == 0)
            {
                // MessagePoll and OptionsPoll keep their previous values in this branch.
                ModuleConfig.IsPoll = false;
                Interaction.MsgBox("Você precisa configurar a pergunta e as opções de resposta.", MsgBoxStyle.Critical);
            }
            else
            {
                ModuleConfig.MessagePoll = RichTextBox1.Text;
                // Every option is written as a quoted, escaped string with a trailing comma,
                // including the last one, so commas, apostrophes and brackets stay in the option.
                ModuleConfig.OptionsPoll = "[";
                try
                {
                    // For items A and It's this builds "['A','It\'s',]", since
                    // JsonConvert.ToString with a single-quote delimiter escapes that quote with a
                    // backslash.
                    enumerator = ListBox1.Items.GetEnumerator();
                    while (enumerator.MoveNext())
                        ModuleConfig.OptionsPoll += string.Format("{0},", JsonConvert.ToString(Conversions.ToString(enumerator.Current), '\''));
                }
                finally
                {
                    if (enumerator is IDisposable)
                        (enumerator as IDisposable).Dispose();
                }

                ModuleConfig.OptionsPoll += "]";
                // Echoes the stored array string to the console output.
                Console.WriteLine(ModuleConfig.OptionsPoll);
                this.Close();
            }
        }

        /// <summary>
        /// Restores the saved state; it runs once per form instance, so the list starts empty and
        /// is not filled twice.
        /// </summary>
        private void FrmPollMessage_Load(object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, whose handler does nothing.
            CheckBox1.Checked = ModuleConfig.IsPoll;
            RichTextBox1.Text = ModuleConfig.MessagePoll;
            var txt = ModuleConfig.OptionsPoll;
            // Stored options look like "['Sim','Não',]", read back as a JSON array, which allows
            // the quotes and the trailing comma. An empty value gives one empty piece, because
            // the do-while below reads index 0.
            string[] options = JsonConvert.DeserializeObject<string[]>(txt) ?? new[] { "" };
            // options always has at least one element here, either the parsed entries or the
            // one-element fallback.
            int i = 0;
            do
            {
                {
                    string option = options[i];
                    // Drops the empty piece of an empty value.
                    if (!(option == ""))
                    {
                        ListBox1.Items.Add(option);
                    }
                }

                i += 1;
            }
            while (i <= options.Length - 1);
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void Label2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Blank text is ignored, but whitespace and duplicate entries are added as typed; clearing
        /// the box readies it for the next option.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (TextBox1.Text != "")
            {
                ListBox1.Items.Add(TextBox1.Text);
                TextBox1.Clear();
            }
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // With nothing selected SelectedIndex is -1 and RemoveAt throws; the empty catch
                // swallows that, so the click does nothing.
                ListBox1.Items.RemoveAt(ListBox1.SelectedIndex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The box's state is read only when Salvar is clicked, so toggling it has no effect until
        /// then.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
