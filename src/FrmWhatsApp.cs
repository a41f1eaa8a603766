/*
 * Hosts the accounts' tabs: on load it clears the right-hand panel and calls
 * BData.ListDataByCategory, the toolbar icon buttons add an account or remove the one shown in the
 * selected tab, and a user close only hides the form.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace SimpleSender
{
    public partial class FrmWhatsApp
    {
        public FrmWhatsApp()
        {
            this.Load += this.FrmWhatsApp_Load;
            this.FormClosing += this.FrmWhatsApp_FormClosing;
            // The button property setters called from here attach the Click handlers below.
            InitializeComponent();
        }

        private void FrmWhatsApp_Load(object sender, EventArgs e)
        {
            Panel2.Controls.Clear();
            BData.ListDataByCategory("");
        }

        private void FrmWhatsApp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tabs hold the accounts' browsers, which live as long as the program: closing the
            // window only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only user closes are cancelled; other close reasons let the form close.
                e.Cancel = true;
                Hide();
            }
        }

        private void IconButton2_Click(object sender, EventArgs e)
        {
            WhatsAppAccounts.AddWhatsAppAccount();
        }

        private void IconButton1_Click(object sender, EventArgs e)
        {
            // With no tab selected nothing happens; otherwise the tab's caption names the account
            // to remove.
            if (Information.IsNothing(TabControl1.SelectedTab))
            {
            }
            else
            {
                WhatsAppAccounts.RemoveInstance(TabControl1.SelectedTab.Text);
            }
        }
    }
}
