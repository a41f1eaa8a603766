using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SimpleSender.My;

namespace SimpleSender
{
    /// <summary>
    /// The main window: a menu that opens each window of the program, and the list of received
    /// messages that the chatbot clears when it is switched off.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>
        /// Set to -1 by the start when there is no licence, so that closing the licence window
        /// ends the program.
        /// </summary>
        public double IsCloseLicense;

        public FrmMain()
        {
            Load += FrmMain_Load;
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            Text = ModuleConfig.ApplicationTitle;
            // The script that gives each account's page its WPP object is read once, from beside
            // the program, before the saved accounts open their pages.
            string engine = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "wppconnect-wa.js");
            if (File.Exists(engine))
                WhatsAppAccounts.JSEngine = File.ReadAllText(engine);
            WhatsAppAccounts.LoadInstances();
        }

        private void ContasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyProject.Forms.FrmWhatsApp.Show();
        }

        private void DashboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyProject.Forms.FrmDashboard.Show();
        }

        private void NovoScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyProject.Forms.AddMensagem.Show();
        }

        private void OrdemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FrmSelectorMessage().Show();
        }

        private void EnqueteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FrmPollMessage().Show();
        }

        private void OptinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ConfigOptin().Show();
        }

        private void ChatbotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FrmChatbot().Show();
        }

        private void LicencaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyProject.Forms.FrmLicenciar.Show();
        }
    }
}
