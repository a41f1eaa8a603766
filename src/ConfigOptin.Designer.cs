using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SimpleSender
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ConfigOptin : System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            RichTextBox1 = new RichTextBox();
            TextBox1 = new TextBox();
            TextBox2 = new TextBox();
            Button1 = new Button();
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            SuspendLayout();
            // 
            // RichTextBox1
            // 
            RichTextBox1.Location = new Point(9, 32);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new Size(225, 34);
            RichTextBox1.TabIndex = 0;
            RichTextBox1.Text = "";
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(7, 93);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(227, 20);
            TextBox1.TabIndex = 1;
            // 
            // TextBox2
            // 
            TextBox2.Location = new Point(9, 141);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(225, 20);
            TextBox2.TabIndex = 2;
            // 
            // Button1
            // 
            Button1.BackColor = Color.FromArgb(224, 224, 224);
            Button1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Button1.ForeColor = Color.Black;
            Button1.Location = new Point(160, 182);
            Button1.Name = "Button1";
            Button1.Size = new Size(74, 22);
            Button1.TabIndex = 3;
            Button1.Text = "Salvar ";
            Button1.UseVisualStyleBackColor = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = Color.Transparent;
            Label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label1.ForeColor = Color.Black;
            Label1.Location = new Point(9, 12);
            Label1.Name = "Label1";
            Label1.Size = new Size(166, 15);
            Label1.TabIndex = 4;
            Label1.Text = "Digite sua Mensagem Opt in:";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.BackColor = Color.Transparent;
            Label2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label2.ForeColor = Color.Black;
            Label2.Location = new Point(13, 74);
            Label2.Name = "Label2";
            Label2.Size = new Size(207, 15);
            Label2.TabIndex = 5;
            Label2.Text = "Mensagem      -      Não Sair da Lista:";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.BackColor = Color.Transparent;
            Label3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label3.ForeColor = Color.Black;
            Label3.Location = new Point(15, 121);
            Label3.Name = "Label3";
            Label3.Size = new Size(178, 15);
            Label3.TabIndex = 6;
            Label3.Text = "Mensagem      -     Sair da Lista:";
            // 
            // ConfigOptin
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(242, 209);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(Button1);
            Controls.Add(TextBox2);
            Controls.Add(TextBox1);
            Controls.Add(RichTextBox1);
            ForeColor = Color.Green;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "ConfigOptin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Configuração Opt in";
            ResumeLayout(false);
            PerformLayout();
        }

        private RichTextBox _RichTextBox1;

        internal virtual RichTextBox RichTextBox1
        {
            get
            {
                return _RichTextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichTextBox1 = value;
            }
        }

        private TextBox _TextBox1;

        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        private TextBox _TextBox2;

        internal virtual TextBox TextBox2
        {
            get
            {
                return _TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= obj;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += obj;
                }
            }
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private Label _Label3;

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
    }
}
