using FontAwesome.Sharp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SimpleSender;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SimpleSender
{
    [DesignerGenerated()]
    public partial class FrmWhatsApp : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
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
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWhatsApp));
            TabControl1 = new TabControl();
            Panel2 = new Panel();
            Panel1 = new Panel();
            IconButton1 = new IconButton();
            IconButton2 = new IconButton();
            BtnAddAccount = new Button();
            Button2 = new Button();
            Panel1.SuspendLayout();
            SuspendLayout();
            // 
            // TabControl1
            // 
            TabControl1.Dock = DockStyle.Left;
            TabControl1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
            TabControl1.Location = new Point(0, 34);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(857, 507);
            TabControl1.TabIndex = 3;
            // 
            // Panel2
            // 
            Panel2.AutoScroll = true;
            Panel2.BackColor = Color.White;
            Panel2.Dock = DockStyle.Fill;
            Panel2.Location = new Point(857, 34);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(201, 507);
            Panel2.TabIndex = 4;
            // 
            // Panel1
            // 
            Panel1.BackColor = Color.Green;
            Panel1.Controls.Add(IconButton1);
            Panel1.Controls.Add(IconButton2);
            Panel1.Controls.Add(BtnAddAccount);
            Panel1.Controls.Add(Button2);
            Panel1.Dock = DockStyle.Top;
            Panel1.Location = new Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(858, 34);
            Panel1.TabIndex = 2;
            // 
            // IconButton1
            // 
            IconButton1.IconChar = IconChar.RightToBracket;
            IconButton1.IconColor = Color.Red;
            IconButton1.IconFont = IconFont.Auto;
            IconButton1.IconSize = 24;
            IconButton1.ImageAlign = ContentAlignment.MiddleLeft;
            IconButton1.Location = new Point(161, 3);
            IconButton1.Name = "IconButton1";
            IconButton1.Size = new Size(152, 29);
            IconButton1.TabIndex = 4;
            IconButton1.Text = "Excluir Contas";
            IconButton1.UseVisualStyleBackColor = true;
            // 
            // IconButton2
            // 
            IconButton2.IconChar = IconChar.NotesMedical;
            IconButton2.IconColor = Color.Green;
            IconButton2.IconFont = IconFont.Auto;
            IconButton2.IconSize = 24;
            IconButton2.ImageAlign = ContentAlignment.MiddleLeft;
            IconButton2.Location = new Point(3, 2);
            IconButton2.Name = "IconButton2";
            IconButton2.Size = new Size(152, 29);
            IconButton2.TabIndex = 3;
            IconButton2.Text = "Adicionar Contas";
            IconButton2.UseVisualStyleBackColor = true;
            // 
            // BtnAddAccount
            // 
            BtnAddAccount.BackColor = Color.Silver;
            BtnAddAccount.ForeColor = Color.Black;
            BtnAddAccount.Location = new Point(44, -81);
            BtnAddAccount.Name = "BtnAddAccount";
            BtnAddAccount.Size = new Size(128, 24);
            BtnAddAccount.TabIndex = 0;
            BtnAddAccount.Text = "Adicione as Contas";
            BtnAddAccount.UseVisualStyleBackColor = false;
            // 
            // Button2
            // 
            Button2.BackColor = Color.Silver;
            Button2.ForeColor = Color.Black;
            Button2.Location = new Point(373, -74);
            Button2.Name = "Button2";
            Button2.Size = new Size(118, 24);
            Button2.TabIndex = 1;
            Button2.Text = "Deletar Conta";
            Button2.UseVisualStyleBackColor = false;
            // 
            // FrmWhatsApp
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1058, 541);
            Controls.Add(Panel2);
            Controls.Add(TabControl1);
            Controls.Add(Panel1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmWhatsApp";
            Text = "Contas";
            Panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual TabControl TabControl1 { get; set; }
        internal virtual Panel Panel1 { get; set; }
        internal virtual Panel Panel2 { get; set; }

        private Button _Button2;

        internal virtual Button Button2
        {
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 != null) _Button2.Click -= Button2_Click;
                _Button2 = value;
                if (_Button2 != null) _Button2.Click += Button2_Click;
            }
        }

        private Button _BtnAddAccount;

        internal virtual Button BtnAddAccount
        {
            get { return _BtnAddAccount; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BtnAddAccount != null) _BtnAddAccount.Click -= Button1_Click;
                _BtnAddAccount = value;
                if (_BtnAddAccount != null) _BtnAddAccount.Click += Button1_Click;
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            WhatsAppAccounts.AddWhatsAppAccount();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            if (Information.IsNothing(TabControl1.SelectedTab))
            {
            }
            else
            {
                WhatsAppAccounts.RemoveInstance(TabControl1.SelectedTab.Text);
            }
        }

        private IconButton _IconButton2;

        internal virtual IconButton IconButton2
        {
            get { return _IconButton2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_IconButton2 != null) _IconButton2.Click -= IconButton2_Click;
                _IconButton2 = value;
                if (_IconButton2 != null) _IconButton2.Click += IconButton2_Click;
            }
        }

        private IconButton _IconButton1;

        internal virtual IconButton IconButton1
        {
            get { return _IconButton1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_IconButton1 != null) _IconButton1.Click -= IconButton1_Click;
                _IconButton1 = value;
                if (_IconButton1 != null) _IconButton1.Click += IconButton1_Click;
            }
        }
    }
}
