/*
 * A dialog for editing one auto-reply rule. The rule has a name, a match mode, a keyword, a
 * message, an enable flag, catalog and buttons file paths, a delay in seconds, and a list of
 * attachment files. On Load, controls are filled from the public Rule field if the caller set it.
 * OK and export check that the name and keyword are not empty, then build a new ClsRuleModel from
 * the controls. Import reads a JSON .rule file back into the controls. Each attachment row keeps
 * the full path in Tag, the file name as its text, and two sub-items: media type and caption.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SimpleSender;
using SimpleSender.My;
using Label = System.Windows.Forms.Label;

namespace SimpleSender
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmRules : Form
    {

        /// <summary>
        /// InitializeComponent assigns every control through its property. The setters of the
        /// properties below attach the event handlers at that point, so no handler is wired in this
        /// constructor beyond the form's own Load and Closed.
        /// </summary>
        public FrmRules()
        {
            // FrmRules_Load is subscribed before FrmAutoReply_Load, and Load handlers run in
            // subscription order. The default "checked" state is therefore set first, and a loaded
            // rule's RuleStatus then overwrites it.
            Load += FrmRules_Load;
            Closed += FrmAutoReply_Closed;
            Load += FrmAutoReply_Load;
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only a true disposing call with an existing container disposes the designer
                // components; a finalizer-style call with false skips straight to the base.
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally
            {
                // Running in finally means the base form is disposed even when disposing the
                // component container throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TextBoxRuleName = new TextBox();
            TextBoxMessage = new TextBox();
            TextBoxKeyword = new TextBox();
            ListViewAttachment = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            ColumnHeader3 = new ColumnHeader();
            ContextMenuMediaType = new ContextMenuStrip(components);
            SetCaptionToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem2 = new ToolStripSeparator();
            DeleteToolStripMenuItem1 = new ToolStripMenuItem();
            ToolStripMenuItem6 = new ToolStripSeparator();
            OpenFileToolStripMenuItem = new ToolStripMenuItem();
            ButtonOK = new Button();
            ButtonCancel = new Button();
            LabelRuleName = new Label();
            LabelKeyword = new Label();
            LabelMessage = new Label();
            LabelAttachment = new Label();
            ButtonAdd = new Button();
            ButtonModify = new Button();
            ButtonDelete = new Button();
            ButtonClear = new Button();
            GroupBoxDivider = new GroupBox();
            BtnStrike = new Button();
            BtnItalic = new Button();
            BtnBold = new Button();
            ButtonEmoji = new Button();
            CheckBoxEnable = new CheckBox();
            ContextMenuStripAttachFiles = new ContextMenuStrip(components);
            PhotosToolStripMenuItem = new ToolStripMenuItem();
            ÁudioToolStripMenuItem = new ToolStripMenuItem();
            VideosToolStripMenuItem = new ToolStripMenuItem();

            DocumentsToolStripMenuItem = new ToolStripMenuItem();
            ComboBox1 = new ComboBox();
            LinkLabel2 = new LinkLabel();
            LinkLabel1 = new LinkLabel();
            Label1 = new Label();
            Button2 = new Button();
            Button1 = new Button();
            TextBox1 = new TextBox();
            LinkLabel3 = new LinkLabel();
            LinkLabel4 = new LinkLabel();
            Label2 = new Label();
            Button3 = new Button();
            Button4 = new Button();
            TextBox2 = new TextBox();
            Button5 = new Button();
            Button6 = new Button();
            Label3 = new Label();
            MessageDelay = new NumericUpDown();
            Label4 = new Label();
            Label5 = new Label();
            EnableAutoReply = new CheckBox();
            Label6 = new Label();
            ContextMenuMediaType.SuspendLayout();
            ContextMenuStripAttachFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MessageDelay).BeginInit();
            SuspendLayout();
            // 
            // TextBoxRuleName
            // 
            TextBoxRuleName.Location = new System.Drawing.Point(12, 26);
            TextBoxRuleName.Name = "TextBoxRuleName";
            TextBoxRuleName.Size = new System.Drawing.Size(134, 20);
            TextBoxRuleName.TabIndex = 0;
            // 
            // TextBoxMessage
            // 
            TextBoxMessage.Location = new System.Drawing.Point(12, 71);
            TextBoxMessage.Multiline = true;
            TextBoxMessage.Name = "TextBoxMessage";
            TextBoxMessage.ScrollBars = ScrollBars.Vertical;
            TextBoxMessage.Size = new System.Drawing.Size(286, 95);
            TextBoxMessage.TabIndex = 1;
            // 
            // TextBoxKeyword
            // 
            TextBoxKeyword.Location = new System.Drawing.Point(292, 25);
            TextBoxKeyword.Name = "TextBoxKeyword";
            TextBoxKeyword.Size = new System.Drawing.Size(103, 20);
            TextBoxKeyword.TabIndex = 2;
            // 
            // ListViewAttachment
            // 
            ListViewAttachment.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3 });
            ListViewAttachment.ContextMenuStrip = ContextMenuMediaType;
            ListViewAttachment.FullRowSelect = true;
            ListViewAttachment.HideSelection = false;
            ListViewAttachment.Location = new System.Drawing.Point(12, 204);
            ListViewAttachment.Name = "ListViewAttachment";
            ListViewAttachment.Size = new System.Drawing.Size(287, 124);
            ListViewAttachment.TabIndex = 3;
            ListViewAttachment.UseCompatibleStateImageBehavior = false;
            ListViewAttachment.View = View.Details;
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Text = "Nome do arquivo";
            ColumnHeader1.Width = 111;
            // 
            // ColumnHeader2
            // 
            ColumnHeader2.Text = "Tipo";
            ColumnHeader2.Width = 84;
            // 
            // ColumnHeader3
            // 
            ColumnHeader3.Text = "Descrição";
            ColumnHeader3.Width = 140;
            // 
            // ContextMenuMediaType
            // 
            ContextMenuMediaType.Items.AddRange(new ToolStripItem[] { SetCaptionToolStripMenuItem, ToolStripMenuItem2, DeleteToolStripMenuItem1, ToolStripMenuItem6, OpenFileToolStripMenuItem });
            ContextMenuMediaType.Name = "ContextMenuMediaType";
            ContextMenuMediaType.Size = new System.Drawing.Size(155, 82);
            // 
            // SetCaptionToolStripMenuItem
            // 
            SetCaptionToolStripMenuItem.Name = "SetCaptionToolStripMenuItem";
            SetCaptionToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            SetCaptionToolStripMenuItem.Text = "Definir legenda";
            // 
            // ToolStripMenuItem2
            // 
            ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            ToolStripMenuItem2.Size = new System.Drawing.Size(151, 6);
            // 
            // DeleteToolStripMenuItem1
            // 
            DeleteToolStripMenuItem1.Name = "DeleteToolStripMenuItem1";
            DeleteToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            DeleteToolStripMenuItem1.Text = "Excluir arquivo";
            // 
            // ToolStripMenuItem6
            // 
            ToolStripMenuItem6.Name = "ToolStripMenuItem6";
            ToolStripMenuItem6.Size = new System.Drawing.Size(151, 6);
            // 
            // OpenFileToolStripMenuItem
            // 
            OpenFileToolStripMenuItem.Name = "OpenFileToolStripMenuItem";
            OpenFileToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            OpenFileToolStripMenuItem.Text = "Abrir arquivo";
            // 
            // ButtonOK
            // 
            ButtonOK.BackColor = System.Drawing.Color.SeaGreen;
            ButtonOK.FlatStyle = FlatStyle.Flat;
            ButtonOK.ForeColor = System.Drawing.Color.White;
            ButtonOK.Location = new System.Drawing.Point(306, 210);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new System.Drawing.Size(89, 28);
            ButtonOK.TabIndex = 4;
            ButtonOK.Text = "OK";
            ButtonOK.UseVisualStyleBackColor = false;
            // 
            // ButtonCancel
            // 
            ButtonCancel.BackColor = System.Drawing.Color.SeaGreen;
            ButtonCancel.FlatStyle = FlatStyle.Flat;
            ButtonCancel.ForeColor = System.Drawing.Color.White;
            ButtonCancel.Location = new System.Drawing.Point(306, 180);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new System.Drawing.Size(89, 28);
            ButtonCancel.TabIndex = 5;
            ButtonCancel.Text = "Cancelar";
            ButtonCancel.UseVisualStyleBackColor = false;
            // 
            // LabelRuleName
            // 
            LabelRuleName.AutoSize = true;
            LabelRuleName.Location = new System.Drawing.Point(116, -60);
            LabelRuleName.Name = "LabelRuleName";
            LabelRuleName.Size = new System.Drawing.Size(60, 13);
            LabelRuleName.TabIndex = 6;
            LabelRuleName.Text = "Rule Name";
            LabelRuleName.Visible = false;
            // 
            // LabelKeyword
            // 
            LabelKeyword.AutoSize = true;
            LabelKeyword.Location = new System.Drawing.Point(177, 8);
            LabelKeyword.Name = "LabelKeyword";
            LabelKeyword.Size = new System.Drawing.Size(76, 13);
            LabelKeyword.TabIndex = 7;
            LabelKeyword.Text = "Palavra-chave";
            // 
            // LabelMessage
            // 
            LabelMessage.AutoSize = true;
            LabelMessage.Location = new System.Drawing.Point(119, -94);
            LabelMessage.Name = "LabelMessage";
            LabelMessage.Size = new System.Drawing.Size(50, 13);
            LabelMessage.TabIndex = 8;
            LabelMessage.Text = "Message";
            LabelMessage.Visible = false;
            // 
            // LabelAttachment
            // 
            LabelAttachment.AutoSize = true;
            LabelAttachment.Location = new System.Drawing.Point(10, 186);
            LabelAttachment.Name = "LabelAttachment";
            LabelAttachment.Size = new System.Drawing.Size(94, 13);
            LabelAttachment.TabIndex = 9;
            LabelAttachment.Text = "Adicionar arquivos";
            // 
            // ButtonAdd
            // 
            ButtonAdd.BackColor = System.Drawing.Color.SeaGreen;
            ButtonAdd.FlatStyle = FlatStyle.Flat;
            ButtonAdd.ForeColor = System.Drawing.Color.White;
            ButtonAdd.Location = new System.Drawing.Point(304, 71);
            ButtonAdd.Name = "ButtonAdd";
            ButtonAdd.Size = new System.Drawing.Size(91, 26);
            ButtonAdd.TabIndex = 10;
            ButtonAdd.Text = "Adicionar";
            ButtonAdd.UseVisualStyleBackColor = false;
            // 
            // ButtonModify
            // 
            ButtonModify.BackColor = System.Drawing.Color.SeaGreen;
            ButtonModify.FlatStyle = FlatStyle.Flat;
            ButtonModify.ForeColor = System.Drawing.Color.White;
            ButtonModify.Location = new System.Drawing.Point(304, 98);
            ButtonModify.Name = "ButtonModify";
            ButtonModify.Size = new System.Drawing.Size(91, 26);
            ButtonModify.TabIndex = 11;
            ButtonModify.Text = "Modificar";
            ButtonModify.UseVisualStyleBackColor = false;
            // 
            // ButtonDelete
            // 
            ButtonDelete.BackColor = System.Drawing.Color.SeaGreen;
            ButtonDelete.FlatStyle = FlatStyle.Flat;
            ButtonDelete.ForeColor = System.Drawing.Color.White;
            ButtonDelete.Location = new System.Drawing.Point(304, 126);
            ButtonDelete.Name = "ButtonDelete";
            ButtonDelete.Size = new System.Drawing.Size(91, 26);
            ButtonDelete.TabIndex = 12;
            ButtonDelete.Text = "Apagar";
            ButtonDelete.UseVisualStyleBackColor = false;
            // 
            // ButtonClear
            // 
            ButtonClear.BackColor = System.Drawing.Color.SeaGreen;
            ButtonClear.FlatStyle = FlatStyle.Flat;
            ButtonClear.ForeColor = System.Drawing.Color.White;
            ButtonClear.Location = new System.Drawing.Point(305, 153);
            ButtonClear.Name = "ButtonClear";
            ButtonClear.Size = new System.Drawing.Size(90, 26);
            ButtonClear.TabIndex = 13;
            ButtonClear.Text = "Limpar";
            ButtonClear.UseVisualStyleBackColor = false;
            // 
            // GroupBoxDivider
            // 
            GroupBoxDivider.Location = new System.Drawing.Point(-552, 363);
            GroupBoxDivider.Name = "GroupBoxDivider";
            GroupBoxDivider.Size = new System.Drawing.Size(521, 7);
            GroupBoxDivider.TabIndex = 14;
            GroupBoxDivider.TabStop = false;
            // 
            // BtnStrike
            // 
            BtnStrike.BackColor = System.Drawing.Color.SeaGreen;
            BtnStrike.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(9, 144, 122);
            BtnStrike.FlatAppearance.BorderSize = 0;
            BtnStrike.FlatStyle = FlatStyle.Flat;
            BtnStrike.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, 0);
            BtnStrike.ForeColor = System.Drawing.Color.White;
            BtnStrike.Location = new System.Drawing.Point(270, 171);
            BtnStrike.Margin = new Padding(3, 2, 3, 2);
            BtnStrike.Name = "BtnStrike";
            BtnStrike.Size = new System.Drawing.Size(29, 25);
            BtnStrike.TabIndex = 103;
            BtnStrike.Text = "S ";
            BtnStrike.UseVisualStyleBackColor = false;
            // 
            // BtnItalic
            // 
            BtnItalic.BackColor = System.Drawing.Color.SeaGreen;
            BtnItalic.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(9, 144, 122);
            BtnItalic.FlatAppearance.BorderSize = 0;
            BtnItalic.FlatStyle = FlatStyle.Flat;
            BtnItalic.Font = new System.Drawing.Font("Times New Roman", 11.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            BtnItalic.ForeColor = System.Drawing.Color.White;
            BtnItalic.Location = new System.Drawing.Point(240, 171);
            BtnItalic.Margin = new Padding(3, 2, 3, 2);
            BtnItalic.Name = "BtnItalic";
            BtnItalic.Size = new System.Drawing.Size(29, 25);
            BtnItalic.TabIndex = 102;
            BtnItalic.Text = "I";
            BtnItalic.UseVisualStyleBackColor = false;
            // 
            // BtnBold
            // 
            BtnBold.BackColor = System.Drawing.Color.SeaGreen;
            BtnBold.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(9, 144, 122);
            BtnBold.FlatAppearance.BorderSize = 0;
            BtnBold.FlatStyle = FlatStyle.Flat;
            BtnBold.Font = new System.Drawing.Font("Arial Black", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BtnBold.ForeColor = System.Drawing.Color.White;
            BtnBold.Location = new System.Drawing.Point(210, 171);
            BtnBold.Margin = new Padding(3, 2, 3, 2);
            BtnBold.Name = "BtnBold";
            BtnBold.Size = new System.Drawing.Size(29, 25);
            BtnBold.TabIndex = 101;
            BtnBold.Text = "B";
            BtnBold.UseVisualStyleBackColor = false;
            // 
            // ButtonEmoji
            // 
            ButtonEmoji.BackColor = System.Drawing.Color.SeaGreen;
            ButtonEmoji.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(9, 144, 122);
            ButtonEmoji.FlatAppearance.BorderSize = 0;
            ButtonEmoji.FlatStyle = FlatStyle.Flat;
            ButtonEmoji.Font = new System.Drawing.Font("Wingdings", 12f);
            ButtonEmoji.ForeColor = System.Drawing.Color.White;
            ButtonEmoji.Location = new System.Drawing.Point(180, 171);
            ButtonEmoji.Margin = new Padding(3, 2, 3, 2);
            ButtonEmoji.Name = "ButtonEmoji";
            ButtonEmoji.Size = new System.Drawing.Size(29, 25);
            ButtonEmoji.TabIndex = 105;
            ButtonEmoji.Text = "J";
            ButtonEmoji.UseVisualStyleBackColor = false;
            // 
            // CheckBoxEnable
            // 
            CheckBoxEnable.AutoSize = true;
            CheckBoxEnable.Checked = true;
            CheckBoxEnable.CheckState = CheckState.Checked;
            CheckBoxEnable.ForeColor = System.Drawing.Color.Black;
            CheckBoxEnable.Location = new System.Drawing.Point(13, 340);
            CheckBoxEnable.Name = "CheckBoxEnable";
            CheckBoxEnable.Size = new System.Drawing.Size(80, 17);
            CheckBoxEnable.TabIndex = 108;
            CheckBoxEnable.Text = "Ativar regra";
            CheckBoxEnable.UseVisualStyleBackColor = true;
            // 
            // ContextMenuStripAttachFiles
            // 
            ContextMenuStripAttachFiles.Items.AddRange(new ToolStripItem[] { PhotosToolStripMenuItem, ÁudioToolStripMenuItem, VideosToolStripMenuItem, DocumentsToolStripMenuItem });
            ContextMenuStripAttachFiles.Name = "ContextMenuStripAttachFiles";
            ContextMenuStripAttachFiles.Size = new System.Drawing.Size(143, 92);
            // 
            // PhotosToolStripMenuItem
            // 
            PhotosToolStripMenuItem.Name = "PhotosToolStripMenuItem";
            PhotosToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            PhotosToolStripMenuItem.Text = "Fotos";
            // 
            // ÁudioToolStripMenuItem
            // 
            ÁudioToolStripMenuItem.Name = "ÁudioToolStripMenuItem";
            ÁudioToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            ÁudioToolStripMenuItem.Text = "Áudio";
            // 
            // VideosToolStripMenuItem
            // 
            VideosToolStripMenuItem.Name = "VideosToolStripMenuItem";
            VideosToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            VideosToolStripMenuItem.Text = "Vídeos";

            // 
            // DocumentsToolStripMenuItem
            // 
            DocumentsToolStripMenuItem.Name = "DocumentsToolStripMenuItem";
            DocumentsToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            DocumentsToolStripMenuItem.Text = "Documentos";
            // 
            // ComboBox1
            // 
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Items.AddRange(new object[] { "Igual", "Padrão", "Iniciar Com", "Terminar Com", "Contem" });
            ComboBox1.Location = new System.Drawing.Point(164, 24);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(105, 21);
            ComboBox1.TabIndex = 109;
            // 
            // LinkLabel2
            // 
            LinkLabel2.AutoSize = true;
            LinkLabel2.Location = new System.Drawing.Point(587, 438);
            LinkLabel2.Name = "LinkLabel2";
            LinkLabel2.Size = new System.Drawing.Size(64, 13);
            LinkLabel2.TabIndex = 140;
            LinkLabel2.TabStop = true;
            LinkLabel2.Text = "Edit Catalog";
            // 
            // LinkLabel1
            // 
            LinkLabel1.AutoSize = true;
            LinkLabel1.Location = new System.Drawing.Point(506, 438);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new System.Drawing.Size(77, 13);
            LinkLabel1.TabIndex = 139;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "Create Catalog";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(503, 399);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(62, 13);
            Label1.TabIndex = 138;
            Label1.Text = "Catalog File";
            // 
            // Button2
            // 
            Button2.BackColor = System.Drawing.Color.FromArgb(40, 78, 69);
            Button2.FlatStyle = FlatStyle.Flat;
            Button2.ForeColor = System.Drawing.Color.White;
            Button2.Location = new System.Drawing.Point(903, 415);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(54, 20);
            Button2.TabIndex = 137;
            Button2.Text = "Clear";
            Button2.UseVisualStyleBackColor = false;
            // 
            // Button1
            // 
            Button1.BackColor = System.Drawing.Color.FromArgb(40, 78, 69);
            Button1.FlatStyle = FlatStyle.Flat;
            Button1.ForeColor = System.Drawing.Color.White;
            Button1.Location = new System.Drawing.Point(850, 415);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(54, 20);
            Button1.TabIndex = 136;
            Button1.Text = "Browse";
            Button1.UseVisualStyleBackColor = false;
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(506, 415);
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.Size = new System.Drawing.Size(343, 20);
            TextBox1.TabIndex = 135;
            // 
            // LinkLabel3
            // 
            LinkLabel3.AutoSize = true;
            LinkLabel3.Location = new System.Drawing.Point(75, 570);
            LinkLabel3.Name = "LinkLabel3";
            LinkLabel3.Size = new System.Drawing.Size(90, 13);
            LinkLabel3.TabIndex = 146;
            LinkLabel3.TabStop = true;
            LinkLabel3.Text = "Botões de edição";
            LinkLabel3.Visible = false;
            // 
            // LinkLabel4
            // 
            LinkLabel4.AutoSize = true;
            LinkLabel4.Location = new System.Drawing.Point(9, 570);
            LinkLabel4.Name = "LinkLabel4";
            LinkLabel4.Size = new System.Drawing.Size(63, 13);
            LinkLabel4.TabIndex = 145;
            LinkLabel4.TabStop = true;
            LinkLabel4.Text = "Criar botões";
            LinkLabel4.Visible = false;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(6, 531);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(81, 13);
            Label2.TabIndex = 144;
            Label2.Text = "Importar Botões";
            Label2.Visible = false;
            // 
            // Button3
            // 
            Button3.BackColor = System.Drawing.Color.FromArgb(7, 65, 76);
            Button3.FlatStyle = FlatStyle.Flat;
            Button3.ForeColor = System.Drawing.Color.White;
            Button3.Location = new System.Drawing.Point(406, 546);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(54, 22);
            Button3.TabIndex = 143;
            Button3.Text = "Limpar";
            Button3.UseVisualStyleBackColor = false;
            Button3.Visible = false;
            // 
            // Button4
            // 
            Button4.BackColor = System.Drawing.Color.FromArgb(7, 65, 76);
            Button4.FlatStyle = FlatStyle.Flat;
            Button4.ForeColor = System.Drawing.Color.White;
            Button4.Location = new System.Drawing.Point(342, 546);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(64, 22);
            Button4.TabIndex = 142;
            Button4.Text = "Pesquisar";
            Button4.UseVisualStyleBackColor = false;
            Button4.Visible = false;
            // 
            // TextBox2
            // 
            TextBox2.Location = new System.Drawing.Point(9, 547);
            TextBox2.Name = "TextBox2";
            TextBox2.ReadOnly = true;
            TextBox2.Size = new System.Drawing.Size(328, 20);
            TextBox2.TabIndex = 141;
            TextBox2.Visible = false;
            // 
            // Button5
            // 
            Button5.BackColor = System.Drawing.Color.SeaGreen;
            Button5.FlatStyle = FlatStyle.Flat;
            Button5.ForeColor = System.Drawing.Color.White;
            Button5.Location = new System.Drawing.Point(305, 266);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(90, 28);
            Button5.TabIndex = 147;
            Button5.Text = "Importar regra";
            Button5.UseVisualStyleBackColor = false;
            // 
            // Button6
            // 
            Button6.BackColor = System.Drawing.Color.SeaGreen;
            Button6.FlatStyle = FlatStyle.Flat;
            Button6.ForeColor = System.Drawing.Color.White;
            Button6.Location = new System.Drawing.Point(306, 300);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(89, 28);
            Button6.TabIndex = 148;
            Button6.Text = "Exportar regra";
            Button6.UseVisualStyleBackColor = false;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.ForeColor = System.Drawing.Color.Black;
            Label3.Location = new System.Drawing.Point(74, 376);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(92, 13);
            Label3.TabIndex = 150;
            Label3.Text = "Delay (segundos )";
            // 
            // MessageDelay
            // 
            MessageDelay.Location = new System.Drawing.Point(11, 372);
            MessageDelay.Name = "MessageDelay";
            MessageDelay.Size = new System.Drawing.Size(57, 20);
            MessageDelay.TabIndex = 151;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(9, 54);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(59, 13);
            Label4.TabIndex = 153;
            Label4.Text = "Mensagem";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(9, 9);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(77, 13);
            Label5.TabIndex = 152;
            Label5.Text = "Nome da regra";
            // 
            // EnableAutoReply
            // 
            EnableAutoReply.AutoSize = true;
            EnableAutoReply.Location = new System.Drawing.Point(11, 407);
            EnableAutoReply.Name = "EnableAutoReply";
            EnableAutoReply.Size = new System.Drawing.Size(15, 14);
            EnableAutoReply.TabIndex = 155;
            EnableAutoReply.UseVisualStyleBackColor = true;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.ForeColor = System.Drawing.Color.Black;
            Label6.Location = new System.Drawing.Point(32, 408);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(130, 13);
            Label6.TabIndex = 156;
            Label6.Text = "Selecione pra Ativar delay";
            // 
            // FrmRules
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(424, 439);
            Controls.Add(Label6);
            Controls.Add(EnableAutoReply);
            Controls.Add(Label4);
            Controls.Add(Label5);
            Controls.Add(MessageDelay);
            Controls.Add(Label3);
            Controls.Add(Button6);
            Controls.Add(Button5);
            Controls.Add(LinkLabel3);
            Controls.Add(LinkLabel4);
            Controls.Add(Label2);
            Controls.Add(Button3);
            Controls.Add(Button4);
            Controls.Add(TextBox2);
            Controls.Add(LinkLabel2);
            Controls.Add(LinkLabel1);
            Controls.Add(Label1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(TextBox1);
            Controls.Add(ComboBox1);
            Controls.Add(CheckBoxEnable);
            Controls.Add(ButtonEmoji);
            Controls.Add(BtnStrike);
            Controls.Add(BtnItalic);
            Controls.Add(BtnBold);
            Controls.Add(ButtonClear);
            Controls.Add(ButtonDelete);
            Controls.Add(ButtonModify);
            Controls.Add(ButtonAdd);
            Controls.Add(LabelAttachment);
            Controls.Add(LabelKeyword);
            Controls.Add(ButtonCancel);
            Controls.Add(ButtonOK);
            Controls.Add(ListViewAttachment);
            Controls.Add(TextBoxKeyword);
            Controls.Add(TextBoxMessage);
            Controls.Add(TextBoxRuleName);
            Controls.Add(LabelRuleName);
            Controls.Add(LabelMessage);
            Controls.Add(GroupBoxDivider);
            ForeColor = System.Drawing.Color.FromArgb(7, 65, 76);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmRules";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Regras";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)MessageDelay).EndInit();
            ContextMenuMediaType.ResumeLayout(false);
            ContextMenuStripAttachFiles.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Plain auto-properties are used for controls that carry no event handler; assigning them
        /// only stores the reference.
        /// </summary>
        internal virtual TextBox TextBoxRuleName { get; set; }
        internal virtual TextBox TextBoxMessage { get; set; }
        internal virtual TextBox TextBoxKeyword { get; set; }

        /// <summary>
        /// Backing field for the attachment list; read and written only through the
        /// ListViewAttachment property so the handler bookkeeping stays in one place.
        /// </summary>
        private ListView _ListViewAttachment;

        /// <summary>
        /// The setter unhooks DoubleClick from the old list before storing the new one and hooks it
        /// on the new one. Replacing the control therefore moves the single subscription instead of
        /// leaving a stale handler or subscribing twice. The same pattern is used by every wrapped
        /// control property below.
        /// </summary>
        internal virtual ListView ListViewAttachment
        {
            get
            {
                return _ListViewAttachment;
            }

            set
            {
                if (_ListViewAttachment is not null)
                {
                    _ListViewAttachment.DoubleClick -= LstMedia_DoubleClick;
                }

                _ListViewAttachment = value;
                if (_ListViewAttachment is not null)
                {
                    _ListViewAttachment.DoubleClick += LstMedia_DoubleClick;
                }
            }
        }

        internal virtual ColumnHeader ColumnHeader1 { get; set; }
        internal virtual ColumnHeader ColumnHeader2 { get; set; }
        internal virtual ColumnHeader ColumnHeader3 { get; set; }

        private Button _ButtonOK;

        /// <summary>
        /// Clicking OK validates and builds the rule in ButtonOK_Click; Cancel below only closes.
        /// </summary>
        internal virtual Button ButtonOK
        {
            get
            {
                return _ButtonOK;
            }

            set
            {
                if (_ButtonOK is not null)
                {
                    _ButtonOK.Click -= ButtonOK_Click;
                }

                _ButtonOK = value;
                if (_ButtonOK is not null)
                {
                    _ButtonOK.Click += ButtonOK_Click;
                }
            }
        }

        private Button _ButtonCancel;

        internal virtual Button ButtonCancel
        {
            get
            {
                return _ButtonCancel;
            }

            set
            {
                if (_ButtonCancel is not null)
                {
                    _ButtonCancel.Click -= ButtonCancel_Click;
                }

                _ButtonCancel = value;
                if (_ButtonCancel is not null)
                {
                    _ButtonCancel.Click += ButtonCancel_Click;
                }
            }
        }

        internal virtual Label LabelRuleName { get; set; }
        internal virtual Label LabelKeyword { get; set; }
        internal virtual Label LabelMessage { get; set; }
        internal virtual Label LabelAttachment { get; set; }

        private Button _ButtonAdd;

        /// <summary>
        /// This button carries two handlers. MouseDown pops up the attach-type menu (photos, audio,
        /// videos, documents), and Click runs ButtonAdd_Click.
        /// </summary>
        internal virtual Button ButtonAdd
        {
            get
            {
                return _ButtonAdd;
            }

            set
            {
                if (_ButtonAdd is not null)
                {
                    _ButtonAdd.MouseDown -= ButtonAdd_MouseDown;
                    _ButtonAdd.Click -= ButtonAdd_Click;
                }

                _ButtonAdd = value;
                if (_ButtonAdd is not null)
                {
                    _ButtonAdd.MouseDown += ButtonAdd_MouseDown;
                    _ButtonAdd.Click += ButtonAdd_Click;
                }
            }
        }

        private Button _ButtonModify;

        /// <summary>
        /// Modify is wired to ButtonModify_Click, whose body is empty.
        /// </summary>
        internal virtual Button ButtonModify
        {
            get
            {
                return _ButtonModify;
            }

            set
            {
                if (_ButtonModify is not null)
                {
                    _ButtonModify.Click -= ButtonModify_Click;
                }

                _ButtonModify = value;
                if (_ButtonModify is not null)
                {
                    _ButtonModify.Click += ButtonModify_Click;
                }
            }
        }

        private Button _ButtonDelete;

        /// <summary>
        /// Delete removes the first selected attachment row via ButtonDelete_Click.
        /// </summary>
        internal virtual Button ButtonDelete
        {
            get
            {
                return _ButtonDelete;
            }

            set
            {
                if (_ButtonDelete is not null)
                {
                    _ButtonDelete.Click -= ButtonDelete_Click;
                }

                _ButtonDelete = value;
                if (_ButtonDelete is not null)
                {
                    _ButtonDelete.Click += ButtonDelete_Click;
                }
            }
        }

        private Button _ButtonClear;

        /// <summary>
        /// Clear empties the whole attachment list.
        /// </summary>
        internal virtual Button ButtonClear
        {
            get
            {
                return _ButtonClear;
            }

            set
            {
                if (_ButtonClear is not null)
                {
                    _ButtonClear.Click -= ButtonClear_Click;
                }

                _ButtonClear = value;
                if (_ButtonClear is not null)
                {
                    _ButtonClear.Click += ButtonClear_Click;
                }
            }
        }

        internal virtual GroupBox GroupBoxDivider { get; set; }

        private Button _BtnStrike;

        /// <summary>
        /// The three formatting buttons below each call TextControl with a different
        /// single-character mark.
        /// </summary>
        internal virtual Button BtnStrike
        {
            get
            {
                return _BtnStrike;
            }

            set
            {
                if (_BtnStrike is not null)
                {
                    _BtnStrike.Click -= BtnStrike_Click;
                }

                _BtnStrike = value;
                if (_BtnStrike is not null)
                {
                    _BtnStrike.Click += BtnStrike_Click;
                }
            }
        }

        private Button _BtnItalic;

        internal virtual Button BtnItalic
        {
            get
            {
                return _BtnItalic;
            }

            set
            {
                if (_BtnItalic is not null)
                {
                    _BtnItalic.Click -= BtnItalic_Click;
                }

                _BtnItalic = value;
                if (_BtnItalic is not null)
                {
                    _BtnItalic.Click += BtnItalic_Click;
                }
            }
        }

        private Button _BtnBold;

        internal virtual Button BtnBold
        {
            get
            {
                return _BtnBold;
            }

            set
            {
                if (_BtnBold is not null)
                {
                    _BtnBold.Click -= BtnBold_Click;
                }

                _BtnBold = value;
                if (_BtnBold is not null)
                {
                    _BtnBold.Click += BtnBold_Click;
                }
            }
        }

        private Button _ButtonEmoji;

        /// <summary>
        /// The emoji button opens a web page; it does not change the message text.
        /// </summary>
        internal virtual Button ButtonEmoji
        {
            get
            {
                return _ButtonEmoji;
            }

            set
            {
                if (_ButtonEmoji is not null)
                {
                    _ButtonEmoji.Click -= ButtonEmoji_Click;
                }

                _ButtonEmoji = value;
                if (_ButtonEmoji is not null)
                {
                    _ButtonEmoji.Click += ButtonEmoji_Click;
                }
            }
        }

        internal virtual CheckBox CheckBoxEnable { get; set; }
        internal virtual ContextMenuStrip ContextMenuStripAttachFiles { get; set; }

        private ToolStripMenuItem _PhotosToolStripMenuItem;

        internal virtual ToolStripMenuItem PhotosToolStripMenuItem
        {
            get
            {
                return _PhotosToolStripMenuItem;
            }

            set
            {
                if (_PhotosToolStripMenuItem is not null)
                {
                    _PhotosToolStripMenuItem.Click -= PhotosToolStripMenuItem_Click;
                }

                _PhotosToolStripMenuItem = value;
                if (_PhotosToolStripMenuItem is not null)
                {
                    _PhotosToolStripMenuItem.Click += PhotosToolStripMenuItem_Click;
                }
            }
        }

        private ToolStripMenuItem _DocumentsToolStripMenuItem;

        internal virtual ToolStripMenuItem DocumentsToolStripMenuItem
        {
            get
            {
                return _DocumentsToolStripMenuItem;
            }

            set
            {
                if (_DocumentsToolStripMenuItem is not null)
                {
                    _DocumentsToolStripMenuItem.Click -= DocumentsToolStripMenuItem_Click;
                }

                _DocumentsToolStripMenuItem = value;
                if (_DocumentsToolStripMenuItem is not null)
                {
                    _DocumentsToolStripMenuItem.Click += DocumentsToolStripMenuItem_Click;
                }
            }
        }

        /// <summary>
        /// Context menu attached to the attachment list for setting a caption, deleting a row or
        /// opening the file.
        /// </summary>
        internal virtual ContextMenuStrip ContextMenuMediaType { get; set; }

        private ToolStripMenuItem _SetCaptionToolStripMenuItem;

        internal virtual ToolStripMenuItem SetCaptionToolStripMenuItem
        {
            get
            {
                return _SetCaptionToolStripMenuItem;
            }

            set
            {
                if (_SetCaptionToolStripMenuItem is not null)
                {
                    _SetCaptionToolStripMenuItem.Click -= SetCaptionToolStripMenuItem_Click;
                }

                _SetCaptionToolStripMenuItem = value;
                if (_SetCaptionToolStripMenuItem is not null)
                {
                    _SetCaptionToolStripMenuItem.Click += SetCaptionToolStripMenuItem_Click;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripMenuItem2 { get; set; }

        private ToolStripMenuItem _DeleteToolStripMenuItem1;

        /// <summary>
        /// The delete menu item shares ButtonDelete_Click with the Apagar button, so both act on
        /// the first selected row in the same way.
        /// </summary>
        internal virtual ToolStripMenuItem DeleteToolStripMenuItem1
        {
            get
            {
                return _DeleteToolStripMenuItem1;
            }

            set
            {
                if (_DeleteToolStripMenuItem1 is not null)
                {
                    _DeleteToolStripMenuItem1.Click -= ButtonDelete_Click;
                }

                _DeleteToolStripMenuItem1 = value;
                if (_DeleteToolStripMenuItem1 is not null)
                {
                    _DeleteToolStripMenuItem1.Click += ButtonDelete_Click;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripMenuItem6 { get; set; }

        private ToolStripMenuItem _OpenFileToolStripMenuItem;

        /// <summary>
        /// Opening a file from the context menu reuses the double-click handler, so both paths have
        /// the same checks before the file is started.
        /// </summary>
        internal virtual ToolStripMenuItem OpenFileToolStripMenuItem
        {
            get
            {
                return _OpenFileToolStripMenuItem;
            }

            set
            {
                if (_OpenFileToolStripMenuItem is not null)
                {
                    _OpenFileToolStripMenuItem.Click -= LstMedia_DoubleClick;
                }

                _OpenFileToolStripMenuItem = value;
                if (_OpenFileToolStripMenuItem is not null)
                {
                    _OpenFileToolStripMenuItem.Click += LstMedia_DoubleClick;
                }
            }
        }

        /// <summary>
        /// ComboBox1 is a drop-down list of match modes; its Text is stored unchanged as the rule's
        /// Operand.
        /// </summary>
        internal virtual ComboBox ComboBox1 { get; set; }

        private LinkLabel _LinkLabel2;

        internal virtual LinkLabel LinkLabel2
        {
            get
            {
                return _LinkLabel2;
            }

            set
            {
                if (_LinkLabel2 is not null)
                {
                    _LinkLabel2.LinkClicked -= LinkLabel2_LinkClicked;
                }

                _LinkLabel2 = value;
                if (_LinkLabel2 is not null)
                {
                    _LinkLabel2.LinkClicked += LinkLabel2_LinkClicked;
                }
            }
        }

        private LinkLabel _LinkLabel1;

        /// <summary>
        /// LinkLabel1 opens the catalog editor for a new catalog; LinkLabel2 opens it on the
        /// current path.
        /// </summary>
        internal virtual LinkLabel LinkLabel1
        {
            get
            {
                return _LinkLabel1;
            }

            set
            {
                if (_LinkLabel1 is not null)
                {
                    _LinkLabel1.LinkClicked -= LinkLabel1_LinkClicked;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 is not null)
                {
                    _LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
                }
            }
        }

        internal virtual Label Label1 { get; set; }

        private Button _Button2;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            set
            {
                if (_Button2 is not null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 is not null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            set
            {
                if (_Button1 is not null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 is not null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        /// <summary>
        /// TextBox1 is read-only and holds the catalog file path. It changes only through Browse,
        /// Clear, the catalog editor links, rule load or import.
        /// </summary>
        internal virtual TextBox TextBox1 { get; set; }

        private LinkLabel _LinkLabel3;

        internal virtual LinkLabel LinkLabel3
        {
            get
            {
                return _LinkLabel3;
            }

            set
            {
                if (_LinkLabel3 is not null)
                {
                    _LinkLabel3.LinkClicked -= LinkLabel3_LinkClicked;
                }

                _LinkLabel3 = value;
                if (_LinkLabel3 is not null)
                {
                    _LinkLabel3.LinkClicked += LinkLabel3_LinkClicked;
                }
            }
        }

        private LinkLabel _LinkLabel4;

        internal virtual LinkLabel LinkLabel4
        {
            get
            {
                return _LinkLabel4;
            }

            set
            {
                if (_LinkLabel4 is not null)
                {
                    _LinkLabel4.LinkClicked -= LinkLabel4_LinkClicked;
                }

                _LinkLabel4 = value;
                if (_LinkLabel4 is not null)
                {
                    _LinkLabel4.LinkClicked += LinkLabel4_LinkClicked;
                }
            }
        }

        internal virtual Label Label2 { get; set; }

        private Button _Button3;

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            set
            {
                if (_Button3 is not null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 is not null)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        private Button _Button4;

        internal virtual Button Button4
        {
            get
            {
                return _Button4;
            }

            set
            {
                if (_Button4 is not null)
                {
                    _Button4.Click -= Button4_Click;
                }

                _Button4 = value;
                if (_Button4 is not null)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        /// <summary>
        /// TextBox2 holds the buttons file path. The designer sets it and its Pesquisar/Limpar
        /// buttons to Visible = false, but its text is still saved into the rule.
        /// </summary>
        internal virtual TextBox TextBox2 { get; set; }

        private ToolStripMenuItem _VideosToolStripMenuItem;

        internal virtual ToolStripMenuItem VideosToolStripMenuItem
        {
            get
            {
                return _VideosToolStripMenuItem;
            }

            set
            {
                if (_VideosToolStripMenuItem is not null)
                {
                    _VideosToolStripMenuItem.Click -= VideosToolStripMenuItem_Click;
                }

                _VideosToolStripMenuItem = value;
                if (_VideosToolStripMenuItem is not null)
                {
                    _VideosToolStripMenuItem.Click += VideosToolStripMenuItem_Click;
                }
            }
        }

        private Button _Button5;

        internal virtual Button Button5
        {
            get
            {
                return _Button5;
            }

            set
            {
                if (_Button5 is not null)
                {
                    _Button5.Click -= Button5_Click;
                }

                _Button5 = value;
                if (_Button5 is not null)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        private Button _Button6;

        internal virtual Button Button6
        {
            get
            {
                return _Button6;
            }

            set
            {
                if (_Button6 is not null)
                {
                    _Button6.Click -= Button6_Click;
                }

                _Button6 = value;
                if (_Button6 is not null)
                {
                    _Button6.Click += Button6_Click;
                }
            }
        }

        internal virtual Label Label3 { get; set; }

        private NumericUpDown _MessageDelay;

        /// <summary>
        /// MessageDelay keeps the NumericUpDown default range and decimal places, so it yields
        /// whole seconds from 0 to 100 and a larger stored value is rejected when assigned.
        /// </summary>
        internal virtual NumericUpDown MessageDelay
        {
            get
            {
                return _MessageDelay;
            }

            set
            {
                if (_MessageDelay is not null)
                {
                    _MessageDelay.ValueChanged -= MessageDelay_ValueChanged;
                }

                _MessageDelay = value;
                if (_MessageDelay is not null)
                {
                    _MessageDelay.ValueChanged += MessageDelay_ValueChanged;
                }
            }
        }

        private ToolStripMenuItem _ÁudioToolStripMenuItem;

        internal virtual ToolStripMenuItem ÁudioToolStripMenuItem
        {
            get
            {
                return _ÁudioToolStripMenuItem;
            }

            set
            {
                if (_ÁudioToolStripMenuItem is not null)
                {
                    _ÁudioToolStripMenuItem.Click -= ÁudioToolStripMenuItem_Click;
                }

                _ÁudioToolStripMenuItem = value;
                if (_ÁudioToolStripMenuItem is not null)
                {
                    _ÁudioToolStripMenuItem.Click += ÁudioToolStripMenuItem_Click;
                }
            }
        }

        internal virtual Label Label4 { get; set; }
        internal virtual Label Label5 { get; set; }

        private CheckBox _EnableAutoReply;

        /// <summary>
        /// The checkbox drives EnableAutoReply_CheckedChanged, which changes Label5.
        /// </summary>
        internal virtual CheckBox EnableAutoReply
        {
            get
            {
                return _EnableAutoReply;
            }

            set
            {
                if (_EnableAutoReply is not null)
                {
                    _EnableAutoReply.CheckedChanged -= EnableAutoReply_CheckedChanged;
                }

                _EnableAutoReply = value;
                if (_EnableAutoReply is not null)
                {
                    _EnableAutoReply.CheckedChanged += EnableAutoReply_CheckedChanged;
                }
            }
        }

        internal virtual Label Label6 { get; set; }

        /// <summary>
        /// Rule is both input and output. The caller sets it before showing the form to edit an
        /// existing rule. ButtonOK_Click replaces it with a freshly built object, and export
        /// (Button6_Click) also assigns it, so the field can change even when the dialog ends
        /// without OK.
        /// </summary>
        public ClsRuleModel Rule;

        private void FrmRules_Load(object sender, EventArgs e)
        {
            // New rules start enabled; FrmAutoReply_Load runs after this and overwrites the box
            // when Rule is set.
            CheckBoxEnable.Checked = true;
            // Mono keeps the last DialogResult when the shared form is shown again; .NET starts
            // each ShowDialog with None, so Cancelar and the close box report no OK.
            DialogResult = DialogResult.None;
        }

        private void ButtonEmoji_Click(object sender, EventArgs e)
        {
            // The page is handed to the system's default handler for the address; any emoji has to
            // be pasted into the message by hand.
            Process.Start("https://www.emojicopy.com/");
        }

        private void BtnBold_Click(object sender, EventArgs e)
        {
            // TextControl takes its box by ref, so the property value is read into a local, passed
            // and written back. TextControl never reassigns the reference, so the write-back
            // stores the same control.
            var messageBox = TextBoxMessage;
            TextControl(ref messageBox, "*");
            TextBoxMessage = messageBox;
        }

        private void BtnItalic_Click(object sender, EventArgs e)
        {
            // Italic uses "_" as its mark; otherwise identical to bold.
            var messageBox = TextBoxMessage;
            TextControl(ref messageBox, "_");
            TextBoxMessage = messageBox;
        }

        private void BtnStrike_Click(object sender, EventArgs e)
        {
            // Strike uses "~" as its mark; otherwise identical to bold.
            var messageBox = TextBoxMessage;
            TextControl(ref messageBox, "~");
            TextBoxMessage = messageBox;
        }

        /// <summary>
        /// Wraps the selected text in a WhatsApp mark: "*" bold, "_" italic, "~" strike. With
        /// nothing selected, a pair of marks goes in at the caret, which is left between them.
        /// </summary>
        private void TextControl(ref TextBox box, string mark)
        {
            // Start and length are captured before the edit because assigning SelectedText moves
            // the caret and clears the selection.
            int start = box.SelectionStart;
            int length = box.SelectionLength;
            // For text "hello world" with "world" selected (start 6, length 5) and mark "*", the
            // selection becomes "*world*". For an empty selection at caret 3 the result is "**"
            // inserted at 3.
            box.SelectedText = mark + box.SelectedText + mark;
            // With no selection, the caret goes to start + 1 (4 in the example) so typing lands
            // between the two marks. Otherwise the new selection is start 6, length 5 + 2 = 7,
            // covering "*world*" with both marks.
            if (length == 0)
                box.Select(start + mark.Length, 0);
            else
                box.Select(start, length + 2 * mark.Length);
            // The clicked button holds focus at this point, so focus is returned to the message
            // box for typing to continue there.
            box.Focus();
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            // Every attachment row is dropped at once, with no confirmation and no effect on files
            // on disk.
            ListViewAttachment.Items.Clear();
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            // Only SelectedItems[0] is removed even when several rows are selected. A row whose
            // file-name text is empty is left in place.
            if (ListViewAttachment.SelectedItems.Count > 0)
                if (Operators.CompareString(ListViewAttachment.SelectedItems[0].Text, "", false) != 0)
                    ListViewAttachment.SelectedItems[0].Remove();
        }

        private void ButtonAdd_MouseDown(object sender, MouseEventArgs e)
        {
            // e.Location is relative to the button, which is also the coordinate space Show
            // expects for that control, so the menu appears where the mouse went down. This fires
            // for any mouse button.
            ContextMenuStripAttachFiles.Show(ButtonAdd, e.Location);
        }

        private void PhotosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Multiselect lets one pick add several images. Each file is added or confirmed
            // separately in the loop below.
            var FileOpenDialog = new OpenFileDialog { Filter = "*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.ico|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.ico", Multiselect = true };
            if (FileOpenDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string FileElement in FileOpenDialog.FileNames)
                {
                    // Tag holds the full path; that path is what duplicate checks compare and what
                    // OK stores as the attachment's File.
                    var newItem = new ListViewItem { Tag = FileElement };
                    // The file name is the last piece after splitting on backslashes.
                    // "C:\img\a.png" gives {"C:", "img", "a.png"}, UBound is 2, so the text is
                    // "a.png". A path with no backslash stays whole.
                    string[] parts = Strings.Split(FileElement, "\\");
                    newItem.Text = parts[Information.UBound(parts, 1)];
                    // Sub-item 1 is the media type and sub-item 2 the caption. Both are always
                    // added so later code can index SubItems[1] and SubItems[2].
                    newItem.SubItems.Add("Photo");
                    newItem.SubItems.Add("");
                    newItem.ImageIndex = 1;
                    // A file whose full path is already listed is added only if the user answers
                    // Yes, so the same path can appear twice by choice.
                    if (IsMediaAdded(newItem))
                    {
                        if (Interaction.MsgBox("O arquivo que você deseja adicionar já está disponível, deseja adicioná-lo mesmo assim?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, Application.ProductName) == MsgBoxResult.Yes)
                            ListViewAttachment.Items.Add(newItem);
                    }
                    else
                    {
                        ListViewAttachment.Items.Add(newItem);
                    }
                }
            }
        }

        private void DocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only .txt and .pdf are offered; the row is typed "Document" with image index 0.
            var FileOpenDialog = new OpenFileDialog { Filter = "*.txt;*.pdf|*.txt;*.pdf", Multiselect = true };
            if (FileOpenDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string FileElement in FileOpenDialog.FileNames)
                {
                    var newItem = new ListViewItem { Tag = FileElement };
                    string[] parts = Strings.Split(FileElement, "\\");
                    newItem.Text = parts[Information.UBound(parts, 1)];
                    newItem.SubItems.Add("Document");
                    newItem.SubItems.Add("");
                    newItem.ImageIndex = 0;
                    if (IsMediaAdded(newItem))
                    {
                        if (Interaction.MsgBox("O arquivo que você deseja adicionar já está disponível, deseja adicioná-lo mesmo assim?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, Application.ProductName) == MsgBoxResult.Yes)
                            ListViewAttachment.Items.Add(newItem);
                    }
                    else
                    {
                        ListViewAttachment.Items.Add(newItem);
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan returning true at the first row whose Tag equals the candidate's Tag. An
        /// empty list returns false.
        /// </summary>
        private bool IsMediaAdded(ListViewItem li)
        {
            foreach (ListViewItem item in ListViewAttachment.Items)
            {
                // The false argument selects binary rather than text comparison, so for string
                // tags "C:\A.png" and "c:\a.png" count as different files.
                if (Operators.ConditionalCompareObjectEqual(item.Tag, li.Tag, false))
                    return true;
            }

            return false;
        }

        private void LstMedia_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens unless there are rows, one is selected, its name text is not empty
            // and the stored path still exists on disk.
            if (ListViewAttachment.Items.Count > 0)
                if (ListViewAttachment.SelectedItems.Count > 0)
                    if (Operators.CompareString(ListViewAttachment.SelectedItems[0].Text, "", false) != 0)
                        if (File.Exists(Conversions.ToString(ListViewAttachment.SelectedItems[0].Tag)))
                        {
                            // The path is passed as an object array because the call is
                            // late-bound, so the Process.Start overload is chosen at run time from
                            // the Tag's actual type.
                            object[] arguments = new object[] { ListViewAttachment.SelectedItems[0].Tag };
                            bool[] argumentsCopyBack = new bool[] { true };
                            // A null target with typeof(Process) makes this a call to the static
                            // Start method, which launches the file through its associated
                            // program.
                            NewLateBinding.LateCall(null, typeof(Process), "Start", arguments, null, null, argumentsCopyBack, true);
                            // When the binder flags the argument for copy-back, whatever is in
                            // arguments[0] after the call is stored back into the row's Tag.
                            if (argumentsCopyBack[0])
                                ListViewAttachment.SelectedItems[0].Tag = RuntimeHelpers.GetObjectValue(arguments[0]);
                        }
        }

        private void SetCaptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ListViewAttachment.Items.Count > 0)
            {
                if (ListViewAttachment.SelectedItems.Count > 0)
                {
                    // The media-type sub-item decides whether a caption may be set. "Photo",
                    // "Document", "Video" and "pdf" qualify, so "Audio" and "Catalog" rows are
                    // ignored.
                    string att = ListViewAttachment.SelectedItems[0].SubItems[1].Text;
                    if (Operators.CompareString(ListViewAttachment.SelectedItems[0].Text, "", false) != 0)
                    {
                        // The non-short-circuit | evaluates all four comparisons; the result is
                        // the same as with ||.
                        if (Operators.CompareString(att, "Photo", false) == 0 | Operators.CompareString(att, "Document", false) == 0 | Operators.CompareString(att, "Video", false) == 0 | Operators.CompareString(att, "pdf", false) == 0)
                        {
                            try
                            {
                                // The caption dialog is pre-filled with the row's current caption.
                                // If reading it throws, the box is cleared instead.
                                MyProject.Forms.FrmSetCaption.TxtCaption.Text = ListViewAttachment.SelectedItems[0].SubItems[2].Text;
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                MyProject.Forms.FrmSetCaption.TxtCaption.Text = "";
                                ProjectData.ClearProjectError();
                            }

                            // FrmSetCaption is a shared default instance. Only an OK result from
                            // it changes the caption.
                            // Mono keeps the last result of a dialog shown again; .NET resets it.
                            MyProject.Forms.FrmSetCaption.DialogResult = DialogResult.None;
                            MyProject.Forms.FrmSetCaption.ShowDialog();
                            // The outcome is taken from FrmSetCaption's dlgResult member, not its
                            // DialogResult property, and the new text from its Caption member.
                            if (MyProject.Forms.FrmSetCaption.dlgResult == DialogResult.OK)
                                ListViewAttachment.SelectedItems[0].SubItems[2].Text = MyProject.Forms.FrmSetCaption.Caption;
                        }
                    }
                }
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Validation order is name, then keyword. An empty field gets focus and the dialog
            // stays open. The message itself may be empty.
            if (Operators.CompareString(TextBoxRuleName.Text, "", false) == 0)
            {
                TextBoxRuleName.Focus();
            }
            else
            {
                if (Operators.CompareString(TextBoxKeyword.Text, "", false) == 0)
                {
                    TextBoxKeyword.Focus();
                }
                else
                {
                    // A new model is built each time rather than editing the Rule passed in, so
                    // the caller's original object is left untouched.
                    var R = new ClsRuleModel();
                    R.RuleMessage = TextBoxMessage.Text;
                    R.RuleKeyword = TextBoxKeyword.Text;
                    R.RuleName = TextBoxRuleName.Text;
                    R.RuleStatus = CheckBoxEnable.Checked;
                    R.Operand = ComboBox1.Text;
                    R.CatalogFile = TextBox1.Text;
                    R.ButtonsFile = TextBox2.Text;
                    // The control's value is a decimal. With its default zero decimal places it
                    // already holds a whole number, so the conversion keeps it as-is.
                    R.MessageDelay = Convert.ToInt32(MessageDelay.Value);
                    var attL = new List<ClsAttachment>();
                    foreach (ListViewItem li in ListViewAttachment.Items)
                    {
                        var att = new ClsAttachment();
                        // Every row added by this form has a string Tag, so ToString yields the
                        // stored path.
                        att.File = li.Tag.ToString();
                        att.FileName = li.Text;
                        att.MediaType = li.SubItems[1].Text;
                        att.Caption = li.SubItems[2].Text;
                        attL.Add(att);
                        // Attachment is assigned inside the loop, so with no rows it is never set
                        // and keeps whatever the model starts with.
                        R.Attachment = attL;
                    }

                    Rule = R;

                    // Setting DialogResult before Close tells a ShowDialog caller that Rule now
                    // holds the edited rule.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so Rule is not replaced by this path.
            Close();
        }

        private void FrmAutoReply_Closed(object sender, EventArgs e)
        {
        }

        private void FrmAutoReply_Load(object sender, EventArgs e)
        {
            // Default match mode for a new rule, "Igual" (=), an item of the drop-down list. A
            // loaded rule overrides it below.
            ComboBox1.Text = "Igual";
            // A caller-supplied rule overwrites the defaults. Any exception inside the try is
            // cleared and ignored, so fields after the failing one keep their defaults.
            if (!(Rule == null))
            {
                try
                {
                    TextBoxRuleName.Text = Rule.RuleName;
                    ComboBox1.Text = Rule.Operand;
                    TextBoxKeyword.Text = Rule.RuleKeyword;
                    TextBoxMessage.Text = Rule.RuleMessage;
                    CheckBoxEnable.Checked = Rule.RuleStatus;
                    TextBox1.Text = Rule.CatalogFile;
                    TextBox2.Text = Rule.ButtonsFile;
                    // NumericUpDown.Value throws for values outside 0 to 100. A stored delay of
                    // 150 aborts the load here, and the attachments below are not added.
                    MessageDelay.Value = new decimal(Rule.MessageDelay);
                    if (!(Rule.Attachment == null))
                    {
                        // Rows are appended to whatever the list already holds; no Clear runs
                        // first on load.
                        foreach (ClsAttachment att in Rule.Attachment)
                        {
                            var li = new ListViewItem();
                            li.Text = att.FileName;
                            li.Tag = att.File;
                            li.SubItems.Add(att.MediaType);
                            li.SubItems.Add(att.Caption);
                            ListViewAttachment.Items.Add(li);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }

            // Selecting the name lets the user overwrite it by typing straight away.
            TextBoxRuleName.SelectAll();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shared catalog editor is shown modally. Its CatalogFileName replaces the path
            // only when it is non-empty, so cancelling out keeps the previous catalog.
            MyProject.Forms.FrmCatalogEditor.ShowDialog();
            if (Operators.CompareString(MyProject.Forms.FrmCatalogEditor.CatalogFileName, "", false) != 0)
                TextBox1.Text = MyProject.Forms.FrmCatalogEditor.CatalogFileName;
            // The result is read before Dispose because it comes from the same shared instance.
            MyProject.Forms.FrmCatalogEditor.Dispose();
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Editing needs an existing catalog path, so an empty box only shows an error.
            if (Operators.CompareString(TextBox1.Text, "", false) == 0)
            {
                Interaction.MsgBox("Não há catálogo selecionado para editar", MsgBoxStyle.Critical, Application.ProductName);
            }
            else
            {
                // The editor is told which file to open through currentCatalogFile before it is
                // shown.
                MyProject.Forms.FrmCatalogEditor.currentCatalogFile = TextBox1.Text;
                MyProject.Forms.FrmCatalogEditor.ShowDialog();
                if (Operators.CompareString(MyProject.Forms.FrmCatalogEditor.CatalogFileName, "", false) != 0)
                    TextBox1.Text = MyProject.Forms.FrmCatalogEditor.CatalogFileName;
                MyProject.Forms.FrmCatalogEditor.Dispose();
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Clearing the path means the saved rule will carry an empty CatalogFile.
            TextBox1.Text = "";
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            var FD = new OpenFileDialog();
            FD.Filter = "*.catalog|*.catalog";
            // The dialog's result is not checked. After a cancel FileName is empty, so the
            // extension test below fails and the path stays unchanged.
            FD.ShowDialog();
            // ToLower makes the extension test case-insensitive, so "Menu.CATALOG" is accepted.
            if (FD.FileName.ToLower().EndsWith(".catalog"))
                TextBox1.Text = FD.FileName;
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Clears the buttons file path; the control is hidden by the designer.
            TextBox2.Text = "";
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            var FD = new OpenFileDialog();
            FD.Filter = "*.buttons|*.buttons";
            // Same pattern as Browse for catalogs: cancel leaves FileName empty and the ".buttons"
            // test keeps the old path.
            FD.ShowDialog();
            if (FD.FileName.ToLower().EndsWith(".buttons"))
                TextBox2.Text = FD.FileName;
        }

        private void LinkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void LinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Operators.CompareString(TextBox2.Text, "", false) != 0)
            {
            }
            else
            {
            }
        }

        private void VideosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only .mp4 files are offered; the row is typed "Video" and uses image index 1, the
            // same as photos.
            var FileOpenDialog = new OpenFileDialog { Filter = "*.mp4|*.mp4", Multiselect = true };
            if (FileOpenDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string FileElement in FileOpenDialog.FileNames)
                {
                    var newItem = new ListViewItem { Tag = FileElement };
                    string[] parts = Strings.Split(FileElement, "\\");
                    newItem.Text = parts[Information.UBound(parts, 1)];
                    newItem.SubItems.Add("Video");
                    newItem.SubItems.Add("");
                    newItem.ImageIndex = 1;
                    if (IsMediaAdded(newItem))
                    {
                        if (Interaction.MsgBox("O arquivo que você deseja adicionar já está disponível, deseja adicioná-lo mesmo assim?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, Application.ProductName) == MsgBoxResult.Yes)
                            ListViewAttachment.Items.Add(newItem);
                    }
                    else
                    {
                        ListViewAttachment.Items.Add(newItem);
                    }
                }
            }
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            // Export applies the same name and keyword checks as OK and builds the rule the same
            // way, but the dialog stays open afterwards.
            if (Operators.CompareString(TextBoxRuleName.Text, "", false) == 0)
            {
                TextBoxRuleName.Focus();
            }
            else
            {
                if (Operators.CompareString(TextBoxKeyword.Text, "", false) == 0)
                {
                    TextBoxKeyword.Focus();
                }
                else
                {
                    var R = new ClsRuleModel();
                    R.RuleMessage = TextBoxMessage.Text;
                    R.RuleKeyword = TextBoxKeyword.Text;
                    R.RuleName = TextBoxRuleName.Text;
                    R.RuleStatus = CheckBoxEnable.Checked;
                    R.Operand = ComboBox1.Text;
                    R.CatalogFile = TextBox1.Text;
                    R.ButtonsFile = TextBox2.Text;
                    R.MessageDelay = Convert.ToInt32(MessageDelay.Value);
                    var attL = new List<ClsAttachment>();
                    foreach (ListViewItem li in ListViewAttachment.Items)
                    {
                        var att = new ClsAttachment();
                        att.File = li.Tag.ToString();
                        att.FileName = li.Text;
                        att.MediaType = li.SubItems[1].Text;
                        att.Caption = li.SubItems[2].Text;
                        attL.Add(att);
                        R.Attachment = attL;
                    }

                    // The built rule is stored in Rule before the save dialog, so it is set even
                    // if saving is cancelled.
                    Rule = R;
                    var sv = new SaveFileDialog();
                    sv.Filter = "*.rule|*.rule";
                    if (sv.ShowDialog() == DialogResult.OK)
                    {
                        // The whole model, including attachment paths, is written as JSON,
                        // replacing any existing file of that name.
                        File.WriteAllText(sv.FileName, Newtonsoft.Json.JsonConvert.SerializeObject(Rule));
                    }
                }
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            var FD = new OpenFileDialog();
            FD.Filter = "*.rule|*.rule";
            // R is typed object, so the properties below are reached by late binding rather than
            // through ClsRuleModel members.
            object R = null;
            if (FD.ShowDialog() == DialogResult.OK)
            {
                // A file that cannot be read or is not a rule is reported, and R stays null.
                try
                {
                    // Newtonsoft.Json returns null for a file whose content is the JSON literal
                    // null, which also leaves the controls unchanged.
                    R = Newtonsoft.Json.JsonConvert.DeserializeObject<ClsRuleModel>(File.ReadAllText(FD.FileName));
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, Application.ProductName);
                }
            }
            // A cancelled dialog or a failed read leaves R null, and only the name selection below
            // runs.
            if (!(R == null))
            {
                try
                {
                    // Properties are read by name at runtime, and a failure stops the remaining
                    // fields without a message.
                    TextBoxRuleName.Text = Conversions.ToString(NewLateBinding.LateGet(R, null, "RuleName", new object[] {}, null, null, null));
                    ComboBox1.Text = Conversions.ToString(NewLateBinding.LateGet(R, null, "Operand", new object[] {}, null, null, null));
                    TextBoxKeyword.Text = Conversions.ToString(NewLateBinding.LateGet(R, null, "RuleKeyword", new object[] {}, null, null, null));
                    TextBoxMessage.Text = Conversions.ToString(NewLateBinding.LateGet(R, null, "RuleMessage", new object[] {}, null, null, null));
                    CheckBoxEnable.Checked = Conversions.ToBoolean(NewLateBinding.LateGet(R, null, "RuleStatus", new object[] {}, null, null, null));
                    TextBox1.Text = Conversions.ToString(NewLateBinding.LateGet(R, null, "CatalogFile", new object[] {}, null, null, null));
                    TextBox2.Text = Conversions.ToString(NewLateBinding.LateGet(R, null, "ButtonsFile", new object[] {}, null, null, null));
                    // As on load, a delay outside 0 to 100 throws here, and the attachment list is
                    // then neither cleared nor refilled.
                    MessageDelay.Value = Conversions.ToDecimal(NewLateBinding.LateGet(R, null, "MessageDelay", new object[] {}, null, null, null));
                    // Unlike load, import replaces the attachment list instead of appending to it.
                    ListViewAttachment.Items.Clear();
                    // The Attachment property is read twice: once for the null check and again to
                    // enumerate.
                    if (NewLateBinding.LateGet(R, null, "Attachment", new object[] {}, null, null, null) != null)
                    {
                        // Each element is cast to ClsAttachment, so rows are rebuilt with name,
                        // path, type and caption as saved.
                        foreach (ClsAttachment att in (IEnumerable)NewLateBinding.LateGet(R, null, "Attachment", new object[] {}, null, null, null))
                        {
                            var li = new ListViewItem();
                            li.Text = att.FileName;
                            li.Tag = att.File;
                            li.SubItems.Add(att.MediaType);
                            li.SubItems.Add(att.Caption);
                            ListViewAttachment.Items.Add(li);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }

            TextBoxRuleName.SelectAll();
        }

        private void ÁudioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only .ogg files are offered. The row is typed "Audio" with image index 2, and
            // SetCaption skips this type.
            var FileOpenDialog = new OpenFileDialog { Filter = "*.ogg|*.ogg", Multiselect = true };
            if (FileOpenDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string FileElement in FileOpenDialog.FileNames)
                {
                    var newItem = new ListViewItem { Tag = FileElement };
                    string[] parts = Strings.Split(FileElement, "\\");
                    newItem.Text = parts[Information.UBound(parts, 1)];
                    newItem.SubItems.Add("Audio");
                    newItem.SubItems.Add("");
                    newItem.ImageIndex = 2;
                    if (IsMediaAdded(newItem))
                    {
                        // This prompt text comes from LanguageModule by key, while the photo,
                        // video and document handlers use a fixed Portuguese string.
                        if (Interaction.MsgBox(LanguageModule.GetLangbyKey("The_file_that_you_want_to_add_its_already_available_do_you_want_add_it_anyway"), MsgBoxStyle.YesNo | MsgBoxStyle.Question, Application.ProductName) == MsgBoxResult.Yes)
                            ListViewAttachment.Items.Add(newItem);
                    }
                    else
                    {
                        ListViewAttachment.Items.Add(newItem);
                    }
                }
            }
        }

        private void CreateNewCatalogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A single .catalog file is added as an attachment row typed "Catalog" with image
            // index 3; SetCaption skips this type.
            var FD = new OpenFileDialog();
            FD.Filter = "*.catalog|*.catalog";
            if (FD.ShowDialog() == DialogResult.OK)
            {
                var newItem = new ListViewItem();
                newItem.Tag = FD.FileName;
                // Path.GetFileName gives the same result as the backslash split used by the media
                // handlers for Windows paths.
                newItem.Text = Path.GetFileName(FD.FileName);
                newItem.SubItems.Add("Catalog");
                newItem.SubItems.Add("");
                newItem.ImageIndex = 3;
                if (IsMediaAdded(newItem))
                {
                    if (Interaction.MsgBox(LanguageModule.GetLangbyKey("The_file_that_you_want_to_add_its_already_available_do_you_want_add_it_anyway"), MsgBoxStyle.YesNo | MsgBoxStyle.Question, Application.ProductName) == MsgBoxResult.Yes)
                        ListViewAttachment.Items.Add(newItem);
                }
                else
                {
                    ListViewAttachment.Items.Add(newItem);
                }
            }
        }

        private void ImportSavedCatalogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as CreateNewCatalogToolStripMenuItem_Click: one .catalog file added as a
            // "Catalog" row, with the duplicate prompt.
            var FD = new OpenFileDialog();
            FD.Filter = "*.catalog|*.catalog";
            if (FD.ShowDialog() == DialogResult.OK)
            {
                var newItem = new ListViewItem();
                newItem.Tag = FD.FileName;
                newItem.Text = Path.GetFileName(FD.FileName);
                newItem.SubItems.Add("Catalog");
                newItem.SubItems.Add("");
                newItem.ImageIndex = 3;
                if (IsMediaAdded(newItem))
                {
                    if (Interaction.MsgBox(LanguageModule.GetLangbyKey("The_file_that_you_want_to_add_its_already_available_do_you_want_add_it_anyway"), MsgBoxStyle.YesNo | MsgBoxStyle.Question, Application.ProductName) == MsgBoxResult.Yes)
                        ListViewAttachment.Items.Add(newItem);
                }
                else
                {
                    ListViewAttachment.Items.Add(newItem);
                }
            }
        }

        private void MessageDelay_ValueChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Adding is done through the menu that ButtonAdd_MouseDown opens; the click itself does
        /// nothing further.
        /// </summary>
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
        }

        private void ButtonModify_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Label5 is the label above the rule-name box. Toggling this checkbox replaces its "Nome
        /// da regra" text with an on or off message and recolors it.
        /// </summary>
        private void EnableAutoReply_CheckedChanged(object sender, EventArgs e)
        {
            if (EnableAutoReply.Checked == true)
            {
                Label5.ForeColor = Color.Teal;
                Label5.Text = "Primeira mensagem ativada";
            }
            else
            {
                Label5.ForeColor = Color.DarkRed;
                Label5.Text = "Primeira mensagem desativada";
            }
        }
    }
}
