using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SimpleSender
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmMain : Form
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
            MenuStrip1 = new MenuStrip();
            ContasToolStripMenuItem = new ToolStripMenuItem();
            DashboardToolStripMenuItem = new ToolStripMenuItem();
            NovoScriptToolStripMenuItem = new ToolStripMenuItem();
            OrdemToolStripMenuItem = new ToolStripMenuItem();
            EnqueteToolStripMenuItem = new ToolStripMenuItem();
            OptinToolStripMenuItem = new ToolStripMenuItem();
            ChatbotToolStripMenuItem = new ToolStripMenuItem();
            LicencaToolStripMenuItem = new ToolStripMenuItem();
            Label1 = new Label();
            ListReceivedMessages = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            ColumnHeader3 = new ColumnHeader();
            MenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // MenuStrip1
            // 
            MenuStrip1.Items.AddRange(new ToolStripItem[] { ContasToolStripMenuItem, DashboardToolStripMenuItem, NovoScriptToolStripMenuItem, OrdemToolStripMenuItem, EnqueteToolStripMenuItem, OptinToolStripMenuItem, ChatbotToolStripMenuItem, LicencaToolStripMenuItem });
            MenuStrip1.Location = new Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new Size(858, 24);
            MenuStrip1.TabIndex = 0;
            // 
            // ContasToolStripMenuItem
            // 
            ContasToolStripMenuItem.Name = "ContasToolStripMenuItem";
            ContasToolStripMenuItem.Text = "Contas";
            // 
            // DashboardToolStripMenuItem
            // 
            DashboardToolStripMenuItem.Name = "DashboardToolStripMenuItem";
            DashboardToolStripMenuItem.Text = "Dashboard";
            // 
            // NovoScriptToolStripMenuItem
            // 
            NovoScriptToolStripMenuItem.Name = "NovoScriptToolStripMenuItem";
            NovoScriptToolStripMenuItem.Text = "Novo Script";
            // 
            // OrdemToolStripMenuItem
            // 
            OrdemToolStripMenuItem.Name = "OrdemToolStripMenuItem";
            OrdemToolStripMenuItem.Text = "Ordem das Mensagens";
            // 
            // EnqueteToolStripMenuItem
            // 
            EnqueteToolStripMenuItem.Name = "EnqueteToolStripMenuItem";
            EnqueteToolStripMenuItem.Text = "Enquete";
            // 
            // OptinToolStripMenuItem
            // 
            OptinToolStripMenuItem.Name = "OptinToolStripMenuItem";
            OptinToolStripMenuItem.Text = "Opt in";
            // 
            // ChatbotToolStripMenuItem
            // 
            ChatbotToolStripMenuItem.Name = "ChatbotToolStripMenuItem";
            ChatbotToolStripMenuItem.Text = "Chatbot";
            // 
            // LicencaToolStripMenuItem
            // 
            LicencaToolStripMenuItem.Name = "LicencaToolStripMenuItem";
            LicencaToolStripMenuItem.Text = "Licença";
            // 
            // Label1
            // 
            Label1.Dock = DockStyle.Top;
            Label1.Location = new Point(0, 24);
            Label1.Name = "Label1";
            Label1.Size = new Size(858, 20);
            Label1.TabIndex = 1;
            Label1.Text = "Mensagens Recebidas";
            // 
            // ListReceivedMessages
            // 
            ListReceivedMessages.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3 });
            ListReceivedMessages.Dock = DockStyle.Fill;
            ListReceivedMessages.FullRowSelect = true;
            ListReceivedMessages.HideSelection = false;
            ListReceivedMessages.Location = new Point(0, 44);
            ListReceivedMessages.Name = "ListReceivedMessages";
            ListReceivedMessages.Size = new Size(858, 497);
            ListReceivedMessages.TabIndex = 2;
            ListReceivedMessages.UseCompatibleStateImageBehavior = false;
            ListReceivedMessages.View = View.Details;
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Text = "Data/Hora";
            ColumnHeader1.Width = 150;
            // 
            // ColumnHeader2
            // 
            ColumnHeader2.Text = "Número";
            ColumnHeader2.Width = 150;
            // 
            // ColumnHeader3
            // 
            ColumnHeader3.Text = "Mensagem";
            ColumnHeader3.Width = 500;
            // 
            // FrmMain
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(858, 541);
            Controls.Add(ListReceivedMessages);
            Controls.Add(Label1);
            Controls.Add(MenuStrip1);
            MainMenuStrip = MenuStrip1;
            Name = "FrmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmMain";
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual MenuStrip MenuStrip1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Label Label1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual ListView ListReceivedMessages { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual ColumnHeader ColumnHeader1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual ColumnHeader ColumnHeader2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual ColumnHeader ColumnHeader3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        private ToolStripMenuItem _ContasToolStripMenuItem;

        internal virtual ToolStripMenuItem ContasToolStripMenuItem
        {
            get { return _ContasToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ContasToolStripMenuItem != null) _ContasToolStripMenuItem.Click -= ContasToolStripMenuItem_Click;
                _ContasToolStripMenuItem = value;
                if (_ContasToolStripMenuItem != null) _ContasToolStripMenuItem.Click += ContasToolStripMenuItem_Click;
            }
        }

        private ToolStripMenuItem _DashboardToolStripMenuItem;

        internal virtual ToolStripMenuItem DashboardToolStripMenuItem
        {
            get { return _DashboardToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_DashboardToolStripMenuItem != null) _DashboardToolStripMenuItem.Click -= DashboardToolStripMenuItem_Click;
                _DashboardToolStripMenuItem = value;
                if (_DashboardToolStripMenuItem != null) _DashboardToolStripMenuItem.Click += DashboardToolStripMenuItem_Click;
            }
        }

        private ToolStripMenuItem _NovoScriptToolStripMenuItem;

        internal virtual ToolStripMenuItem NovoScriptToolStripMenuItem
        {
            get { return _NovoScriptToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_NovoScriptToolStripMenuItem != null) _NovoScriptToolStripMenuItem.Click -= NovoScriptToolStripMenuItem_Click;
                _NovoScriptToolStripMenuItem = value;
                if (_NovoScriptToolStripMenuItem != null) _NovoScriptToolStripMenuItem.Click += NovoScriptToolStripMenuItem_Click;
            }
        }

        private ToolStripMenuItem _OrdemToolStripMenuItem;

        internal virtual ToolStripMenuItem OrdemToolStripMenuItem
        {
            get { return _OrdemToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_OrdemToolStripMenuItem != null) _OrdemToolStripMenuItem.Click -= OrdemToolStripMenuItem_Click;
                _OrdemToolStripMenuItem = value;
                if (_OrdemToolStripMenuItem != null) _OrdemToolStripMenuItem.Click += OrdemToolStripMenuItem_Click;
            }
        }

        private ToolStripMenuItem _EnqueteToolStripMenuItem;

        internal virtual ToolStripMenuItem EnqueteToolStripMenuItem
        {
            get { return _EnqueteToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_EnqueteToolStripMenuItem != null) _EnqueteToolStripMenuItem.Click -= EnqueteToolStripMenuItem_Click;
                _EnqueteToolStripMenuItem = value;
                if (_EnqueteToolStripMenuItem != null) _EnqueteToolStripMenuItem.Click += EnqueteToolStripMenuItem_Click;
            }
        }

        private ToolStripMenuItem _OptinToolStripMenuItem;

        internal virtual ToolStripMenuItem OptinToolStripMenuItem
        {
            get { return _OptinToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_OptinToolStripMenuItem != null) _OptinToolStripMenuItem.Click -= OptinToolStripMenuItem_Click;
                _OptinToolStripMenuItem = value;
                if (_OptinToolStripMenuItem != null) _OptinToolStripMenuItem.Click += OptinToolStripMenuItem_Click;
            }
        }

        private ToolStripMenuItem _ChatbotToolStripMenuItem;

        internal virtual ToolStripMenuItem ChatbotToolStripMenuItem
        {
            get { return _ChatbotToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ChatbotToolStripMenuItem != null) _ChatbotToolStripMenuItem.Click -= ChatbotToolStripMenuItem_Click;
                _ChatbotToolStripMenuItem = value;
                if (_ChatbotToolStripMenuItem != null) _ChatbotToolStripMenuItem.Click += ChatbotToolStripMenuItem_Click;
            }
        }

        private ToolStripMenuItem _LicencaToolStripMenuItem;

        internal virtual ToolStripMenuItem LicencaToolStripMenuItem
        {
            get { return _LicencaToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LicencaToolStripMenuItem != null) _LicencaToolStripMenuItem.Click -= LicencaToolStripMenuItem_Click;
                _LicencaToolStripMenuItem = value;
                if (_LicencaToolStripMenuItem != null) _LicencaToolStripMenuItem.Click += LicencaToolStripMenuItem_Click;
            }
        }
    }
}
