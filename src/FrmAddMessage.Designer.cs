using System;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace SimpleSender
{
    public partial class FrmAddMessage
    {
        private System.ComponentModel.IContainer components;

        private Label _lblMessage;
        private Label _lblFile;
        private TextBox _txtFile;
        private Button _btnBrowse;
        private Button _btnSend;
        private RichTextBox _RichTextBox1;
        private CheckBox _chkAudio;
        private NumericUpDown _NumericUpDown1;
        private Label _Label1;
        private Label _Label2;
        private Label _Label3;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddMessage));
            
            lblMessage = new Label();
            lblFile = new Label();
            txtFile = new TextBox();
            btnBrowse = new Button();
            btnSend = new Button();
            RichTextBox1 = new RichTextBox();
            chkAudio = new CheckBox();
            NumericUpDown1 = new NumericUpDown();
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).BeginInit();
            SuspendLayout();
            
            // lblMessage
            lblMessage.Location = new Point(16, 9);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(106, 16);
            lblMessage.TabIndex = 0;
            lblMessage.Text = "Digitar Mensagem:";
            
            // lblFile
            lblFile.Location = new Point(16, 114);
            lblFile.Name = "lblFile";
            lblFile.Size = new Size(171, 19);
            lblFile.TabIndex = 2;
            lblFile.Text = "Arquivo Foto Imagem ";
            
            // txtFile
            txtFile.Enabled = false;
            txtFile.Location = new Point(12, 145);
            txtFile.Name = "txtFile";
            txtFile.Size = new Size(273, 20);
            txtFile.TabIndex = 3;
            
            // btnBrowse
            btnBrowse.Location = new Point(297, 145);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(80, 27);
            btnBrowse.TabIndex = 4;
            btnBrowse.Text = "Procurar";
            
            // btnSend
            btnSend.BackColor = Color.SeaGreen;
            btnSend.ForeColor = Color.White;
            btnSend.Location = new Point(261, 222);
            btnSend.Name = "btnSend";
            btnSend.Size = new Size(116, 29);
            btnSend.TabIndex = 6;
            btnSend.Text = "Adicionar Mensagem";
            btnSend.UseVisualStyleBackColor = false;
            
            // RichTextBox1
            RichTextBox1.Location = new Point(13, 28);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new Size(348, 83);
            RichTextBox1.TabIndex = 7;
            RichTextBox1.Text = "";
            
            // chkAudio
            chkAudio.Location = new Point(132, 225);
            chkAudio.Name = "chkAudio";
            chkAudio.Size = new Size(104, 24);
            chkAudio.TabIndex = 5;
            chkAudio.Text = "É um áudio";
            
            // NumericUpDown1
            NumericUpDown1.Location = new Point(19, 225);
            NumericUpDown1.Name = "NumericUpDown1";
            NumericUpDown1.Size = new Size(38, 20);
            NumericUpDown1.TabIndex = 8;
            NumericUpDown1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            
            // Label1
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 129);
            Label1.Name = "Label1";
            Label1.Size = new Size(0, 13);
            Label1.TabIndex = 9;
            
            // Label2
            Label2.AutoSize = true;
            Label2.Location = new Point(12, 201);
            Label2.Name = "Label2";
            Label2.Size = new Size(121, 13);
            Label2.TabIndex = 10;
            Label2.Text = "Intervalo da Mensagem:";
            
            // Label3
            Label3.AutoSize = true;
            Label3.Location = new Point(63, 230);
            Label3.Name = "Label3";
            Label3.Size = new Size(35, 13);
            Label3.TabIndex = 11;
            Label3.Text = "seg(s)";
            
            // FrmAddMessage
            ClientSize = new Size(383, 265);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(NumericUpDown1);
            Controls.Add(RichTextBox1);
            Controls.Add(txtFile);
            Controls.Add(lblMessage);
            Controls.Add(lblFile);
            Controls.Add(btnBrowse);
            Controls.Add(chkAudio);
            Controls.Add(btnSend);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "FrmAddMessage";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Add Mensagem";
            
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label lblMessage
        {
            get { return _lblMessage; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblMessage = value; }
        }

        internal virtual Label lblFile
        {
            get { return _lblFile; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblFile = value; }
        }

        internal virtual TextBox txtFile
        {
            get { return _txtFile; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _txtFile = value; }
        }

        internal virtual Button btnBrowse
        {
            get { return _btnBrowse; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnBrowse_Click;
                var button = _btnBrowse;
                if (button != null)
                {
                    button.Click -= eventHandler;
                }
                _btnBrowse = value;
                button = _btnBrowse;
                if (button != null)
                {
                    button.Click += eventHandler;
                }
            }
        }

        internal virtual Button btnSend
        {
            get { return _btnSend; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnSend_Click;
                var button = _btnSend;
                if (button != null)
                {
                    button.Click -= eventHandler;
                }
                _btnSend = value;
                button = _btnSend;
                if (button != null)
                {
                    button.Click += eventHandler;
                }
            }
        }

        internal virtual RichTextBox RichTextBox1
        {
            get { return _RichTextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _RichTextBox1 = value; }
        }

        internal virtual CheckBox chkAudio
        {
            get { return _chkAudio; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkAudio = value; }
        }

        internal virtual NumericUpDown NumericUpDown1
        {
            get { return _NumericUpDown1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _NumericUpDown1 = value; }
        }

        internal virtual Label Label1
        {
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        internal virtual Label Label2
        {
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }

        internal virtual Label Label3
        {
            get { return _Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label3 = value; }
        }
    }
}
