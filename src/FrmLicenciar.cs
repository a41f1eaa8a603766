/*
 * Shows the current licence details in a small WinForms dialog and lets the user copy the
 * activation key or open the licensing site. On Load, a fresh mkrsoftwares object is primed with
 * Get_Data_Key, and each labelled field is then filled from Get_Data or Get_Key. Clicking the key
 * label copies the key. The main button copies the key, confirms with a message box and opens the
 * licence request page. Closing the dialog ends the whole application when FrmMain.IsCloseLicense
 * is -1. Four control properties have hand-written setters that move their event handler onto
 * whatever control is assigned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mkrsoftwares;
using System.Windows.Forms;
using System.Drawing;
using SimpleSender.My;

namespace SimpleSender
{
    [DesignerGenerated()]
    public class FrmLicenciar : Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing fields for the four properties whose setters wire up event handlers. The other
        /// controls use auto-properties and get no handler.
        /// </summary>
        private Label _lc_chave;
        private Button _iniciar_postagem;
        private PictureBox _PictureBox1;
        private LinkLabel _LinkLabel1;

        public FrmLicenciar()
        {
            // Load and FormClosing are subscribed before the controls exist. This is harmless
            // because Load only fires once the form is shown, after InitializeComponent has run.
            Load += FrmLicenciar_Load;
            FormClosing += FrmLicenciar_FormClosing;
            // Assigning lc_chave, iniciar_postagem, PictureBox1 and LinkLabel1 inside
            // InitializeComponent runs their setters, which is the only place their Click or
            // LinkClicked handlers are attached.
            InitializeComponent();
        }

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
                // Sits in finally so the base form is disposed even if disposing the component
                // container throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLicenciar));
            this.Label22 = new Label();
            this.Label21 = new Label();
            this.Label20 = new Label();
            this.Label19 = new Label();
            this.Label18 = new Label();
            this.Label17 = new Label();
            this.Label16 = new Label();
            this.lc_nome = new Label();
            this.lc_email = new Label();
            this.lc_software = new Label();
            this.lc_chave = new Label();
            this.lc_data_vencimento = new Label();
            this.lc_categoria = new Label();
            this.lc_status = new Label();
            this.Panel3 = new Panel();
            this.licenca_teste = new Button();
            this.iniciar_postagem = new Button();
            this.PictureBox1 = new PictureBox();
            this.LinkLabel1 = new LinkLabel();
            this.PictureBox2 = new PictureBox();
            this.Panel3.SuspendLayout();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            ((ISupportInitialize)this.PictureBox2).BeginInit();
            this.SuspendLayout();
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label22.Location = new Point(6, 11);
            this.Label22.Margin = new Padding(4, 0, 4, 0);
            this.Label22.Name = "Label22";
            this.Label22.Size = new Size(52, 16);
            this.Label22.TabIndex = 0;
            this.Label22.Text = "Nome:";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.Label21.Location = new Point(2, 41);
            this.Label21.Margin = new Padding(4, 0, 4, 0);
            this.Label21.Name = "Label21";
            this.Label21.Size = new Size(55, 16);
            this.Label21.TabIndex = 1;
            this.Label21.Text = "E-mail:";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.Label20.Location = new Point(2, 70);
            this.Label20.Margin = new Padding(4, 0, 4, 0);
            this.Label20.Name = "Label20";
            this.Label20.Size = new Size(71, 16);
            this.Label20.TabIndex = 2;
            this.Label20.Text = "Software:";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.Label19.Location = new Point(2, 99);
            this.Label19.Margin = new Padding(4, 0, 4, 0);
            this.Label19.Name = "Label19";
            this.Label19.Size = new Size(142, 16);
            this.Label19.TabIndex = 3;
            this.Label19.Text = "Chave de Ativação:";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.Label18.Location = new Point(2, 127);
            this.Label18.Margin = new Padding(4, 0, 4, 0);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(151, 16);
            this.Label18.TabIndex = 4;
            this.Label18.Text = "Data de Vencimento:";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.Label17.Location = new Point(2, 155);
            this.Label17.Margin = new Padding(4, 0, 4, 0);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(79, 16);
            this.Label17.TabIndex = 5;
            this.Label17.Text = "Categoria:";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.Label16.Location = new Point(2, 186);
            this.Label16.Margin = new Padding(4, 0, 4, 0);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(54, 16);
            this.Label16.TabIndex = 6;
            this.Label16.Text = "Status:";
            // 
            // lc_nome
            // 
            this.lc_nome.AutoSize = true;
            this.lc_nome.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lc_nome.Location = new Point(63, 11);
            this.lc_nome.Margin = new Padding(4, 0, 4, 0);
            this.lc_nome.Name = "lc_nome";
            this.lc_nome.Size = new Size(105, 16);
            this.lc_nome.TabIndex = 7;
            this.lc_nome.Text = "Não identificado";
            // 
            // lc_email
            // 
            this.lc_email.AutoSize = true;
            this.lc_email.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.lc_email.Location = new Point(66, 39);
            this.lc_email.Margin = new Padding(4, 0, 4, 0);
            this.lc_email.Name = "lc_email";
            this.lc_email.Size = new Size(105, 16);
            this.lc_email.TabIndex = 8;
            this.lc_email.Text = "Não identificado";
            // 
            // lc_software
            // 
            this.lc_software.AutoSize = true;
            this.lc_software.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.lc_software.Location = new Point(84, 68);
            this.lc_software.Margin = new Padding(4, 0, 4, 0);
            this.lc_software.Name = "lc_software";
            this.lc_software.Size = new Size(105, 16);
            this.lc_software.TabIndex = 9;
            this.lc_software.Text = "Não identificado";
            // 
            // lc_chave
            // 
            this.lc_chave.AutoSize = true;
            this.lc_chave.Cursor = Cursors.Hand;
            this.lc_chave.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lc_chave.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lc_chave.Location = new Point(152, 97);
            this.lc_chave.Margin = new Padding(4, 0, 4, 0);
            this.lc_chave.Name = "lc_chave";
            this.lc_chave.Size = new Size(100, 13);
            this.lc_chave.TabIndex = 10;
            this.lc_chave.Text = "Não identificado";
            // 
            // lc_data_vencimento
            // 
            this.lc_data_vencimento.AutoSize = true;
            this.lc_data_vencimento.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lc_data_vencimento.Location = new Point(159, 127);
            this.lc_data_vencimento.Margin = new Padding(4, 0, 4, 0);
            this.lc_data_vencimento.Name = "lc_data_vencimento";
            this.lc_data_vencimento.Size = new Size(96, 15);
            this.lc_data_vencimento.TabIndex = 11;
            this.lc_data_vencimento.Text = "Não identificado";
            // 
            // lc_categoria
            // 
            this.lc_categoria.AutoSize = true;
            this.lc_categoria.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.lc_categoria.Location = new Point(94, 153);
            this.lc_categoria.Margin = new Padding(4, 0, 4, 0);
            this.lc_categoria.Name = "lc_categoria";
            this.lc_categoria.Size = new Size(105, 16);
            this.lc_categoria.TabIndex = 12;
            this.lc_categoria.Text = "Não identificado";
            // 
            // lc_status
            // 
            this.lc_status.AutoSize = true;
            this.lc_status.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.lc_status.Location = new Point(64, 184);
            this.lc_status.Margin = new Padding(4, 0, 4, 0);
            this.lc_status.Name = "lc_status";
            this.lc_status.Size = new Size(105, 16);
            this.lc_status.TabIndex = 13;
            this.lc_status.Text = "Não identificado";
            // 
            // Panel3
            // 
            this.Panel3.BorderStyle = BorderStyle.FixedSingle;
            this.Panel3.Controls.Add(this.licenca_teste);
            this.Panel3.Controls.Add(this.lc_status);
            this.Panel3.Controls.Add(this.lc_categoria);
            this.Panel3.Controls.Add(this.lc_data_vencimento);
            this.Panel3.Controls.Add(this.lc_chave);
            this.Panel3.Controls.Add(this.lc_software);
            this.Panel3.Controls.Add(this.lc_email);
            this.Panel3.Controls.Add(this.lc_nome);
            this.Panel3.Controls.Add(this.Label16);
            this.Panel3.Controls.Add(this.Label17);
            this.Panel3.Controls.Add(this.Label18);
            this.Panel3.Controls.Add(this.Label19);
            this.Panel3.Controls.Add(this.Label20);
            this.Panel3.Controls.Add(this.Label21);
            this.Panel3.Controls.Add(this.Label22);
            this.Panel3.Location = new Point(495, 61);
            this.Panel3.Margin = new Padding(4, 3, 4, 3);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new Size(98, 130);
            this.Panel3.TabIndex = 11;
            // 
            // licenca_teste
            // 
            this.licenca_teste.FlatStyle = FlatStyle.Popup;
            this.licenca_teste.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.licenca_teste.ForeColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(190)))), ((int)(((byte)(165)))));
            this.licenca_teste.Location = new Point(43, 296);
            this.licenca_teste.Margin = new Padding(4, 3, 4, 3);
            this.licenca_teste.Name = "licenca_teste";
            this.licenca_teste.Size = new Size(474, 34);
            this.licenca_teste.TabIndex = 15;
            this.licenca_teste.Text = "Não paguei ainda, mas quero testar antes";
            this.licenca_teste.UseVisualStyleBackColor = true;
            // 
            // iniciar_postagem
            // 
            this.iniciar_postagem.FlatStyle = FlatStyle.Popup;
            this.iniciar_postagem.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.iniciar_postagem.ForeColor = Color.Black;
            this.iniciar_postagem.Location = new Point(17, 122);
            this.iniciar_postagem.Margin = new Padding(4, 3, 4, 3);
            this.iniciar_postagem.Name = "iniciar_postagem";
            this.iniciar_postagem.Size = new Size(316, 40);
            this.iniciar_postagem.TabIndex = 14;
            this.iniciar_postagem.Text = "Solicitar Liberação da Licença";
            this.iniciar_postagem.UseVisualStyleBackColor = true;
            // 
            // PictureBox1
            // 
            this.PictureBox1.BackColor = Color.DarkSlateGray;
            this.PictureBox1.Location = new Point(-7, -2);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(464, 219);
            this.PictureBox1.TabIndex = 12;
            this.PictureBox1.TabStop = false;
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.BackColor = Color.DarkSlateGray;
            this.LinkLabel1.Font = new Font("Gill Sans Ultra Bold", 12.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabel1.LinkColor = Color.White;
            this.LinkLabel1.Location = new Point(40, 172);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new Size(274, 23);
            this.LinkLabel1.TabIndex = 15;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "https://licensing.example";
            // 
            // PictureBox2
            // 
            this.PictureBox2.BackColor = Color.DarkSlateGray;
            this.PictureBox2.BackgroundImage = (Image)resources.GetObject("PictureBox2.BackgroundImage");
            this.PictureBox2.BackgroundImageLayout = ImageLayout.Zoom;
            this.PictureBox2.Location = new Point(58, 2);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new Size(249, 116);
            this.PictureBox2.TabIndex = 16;
            this.PictureBox2.TabStop = false;
            // 
            // FrmLicenciar
            // 
            this.AutoScaleDimensions = new SizeF(7f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(353, 210);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.iniciar_postagem);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Panel3);
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLicenciar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sistema de Lincença\uFE0F";
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            ((ISupportInitialize)this.PictureBox1).EndInit();
            ((ISupportInitialize)this.PictureBox2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FrmLicenciar_Load(object sender, EventArgs e)
        {
            // A new instance is created on every Load, so reopening the dialog re-reads the data.
            mkrsoftwares.mkrsoftwares mkr = new mkrsoftwares.mkrsoftwares();
            // Runs before any Get_Data or Get_Key call, so the reads below see data prepared by
            // this call.
            mkr.Get_Data_Key();
            // Each returned object goes through the Visual Basic Conversions.ToString before being
            // shown. A label keeps its "Não identificado" default only until this assignment
            // overwrites it.
            lc_nome.Text = Conversions.ToString(mkr.Get_Data("nome"));
            lc_email.Text = Conversions.ToString(mkr.Get_Data("email"));
            lc_chave.Text = Conversions.ToString(mkr.Get_Key());
            lc_categoria.Text = Conversions.ToString(mkr.Get_Data("categoria"));
            lc_status.Text = Conversions.ToString(mkr.Get_Data("status"));
            lc_software.Text = Conversions.ToString(mkr.Get_Data("nome_software"));
            lc_data_vencimento.Text = Conversions.ToString(mkr.Get_Data("data_vencimento"));
        }

        private void iniciar_postagem_Click(object sender, EventArgs e)
        {
            // Passing true asks Windows to keep the copied text on the clipboard after this
            // process exits.
            Clipboard.SetDataObject(lc_chave.Text, true);
            Interaction.MsgBox("A Chave foi Copiada", MsgBoxStyle.Information, ModuleConfig.ApplicationTitle);
            // Runs only after the message box is dismissed, because MsgBox is modal.
            Process.Start("https://licensing.example/painel/solicitar-licenca/");
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void FrmLicenciar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Compares a double against exactly -1.0. When it matches, EndApp terminates the whole
            // program instead of only closing this dialog; any other value lets the form close
            // normally.
            if (MyProject.Forms.FrmMain.IsCloseLicense == -1.0d)
                ProjectData.EndApp();
        }

        private void lc_chave_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(lc_chave.Text, true);
            Interaction.MsgBox("Sua Chave foi Copiada", MsgBoxStyle.Information, ModuleConfig.ApplicationTitle);
        }

        private void Label1_Click(object sender, EventArgs e)
        {
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://licensing.example");
        }

        #region Campo Eventhandler

        /// <summary>
        /// The Synchronized attribute makes each setter hold a lock on the form instance while it
        /// runs.
        /// </summary>
        internal virtual Label Label22 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label21 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label20 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label19 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label18 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label17 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label16 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label lc_nome { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label lc_email { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label lc_software { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// The setter first detaches lc_chave_Click from the old label, then attaches it to the new
        /// one. For example, replacing the label moves the single subscription across, and
        /// assigning null just removes it. This keeps the handler from firing twice.
        /// </summary>
        internal virtual Label lc_chave
        {
            get => _lc_chave;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = lc_chave_Click;
                Label label = _lc_chave;
                if (label != null)
                    label.Click -= obj;
                _lc_chave = value;
                label = _lc_chave;
                if (label != null)
                    label.Click += obj;
            }
        }

        internal virtual Label lc_data_vencimento { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label lc_categoria { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label lc_status { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Panel Panel3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Same detach-then-attach pattern, binding iniciar_postagem_Click to whichever button is
        /// assigned.
        /// </summary>
        internal virtual Button iniciar_postagem
        {
            get => _iniciar_postagem;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = iniciar_postagem_Click;
                Button button = _iniciar_postagem;
                if (button != null)
                    button.Click -= obj;
                _iniciar_postagem = value;
                button = _iniciar_postagem;
                if (button != null)
                    button.Click += obj;
            }
        }

        /// <summary>
        /// Auto-property with no handler wiring, so clicking this button triggers nothing in this
        /// class.
        /// </summary>
        internal virtual Button licenca_teste { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual PictureBox PictureBox1
        {
            get => _PictureBox1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = PictureBox1_Click;
                PictureBox picture = _PictureBox1;
                if (picture != null)
                    picture.Click -= obj;
                _PictureBox1 = value;
                picture = _PictureBox1;
                if (picture != null)
                    picture.Click += obj;
            }
        }

        /// <summary>
        /// Uses the LinkClicked event rather than Click, so the handler receives
        /// LinkLabelLinkClickedEventArgs.
        /// </summary>
        internal virtual LinkLabel LinkLabel1
        {
            get => _LinkLabel1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler obj = LinkLabel1_LinkClicked;
                LinkLabel link = _LinkLabel1;
                if (link != null)
                    link.LinkClicked -= obj;
                _LinkLabel1 = value;
                link = _LinkLabel1;
                if (link != null)
                    link.LinkClicked += obj;
            }
        }

        internal virtual PictureBox PictureBox2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        #endregion
    }
}
