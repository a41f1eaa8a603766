using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SimpleSender
{
    /// <summary>
    /// Asks the name of a new account. AccountName is "" when the dialog is cancelled or the name
    /// is empty; a name that an account already has is refused and the dialog stays open.
    /// </summary>
    public partial class FrmAddIntance
    {
        public string AccountName;

        public FrmAddIntance()
        {
            FormClosing += FrmAddIntance_FormClosing;
            AccountName = "";
            InitializeComponent();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            string name = TxtAccountName.Text.Trim();
            if (Operators.CompareString(name, "", false) != 0 && WhatsAppAccounts.IsAccountExist(name))
            {
                Interaction.MsgBox("Já existe uma conta com esse nome.", MsgBoxStyle.Critical, ModuleConfig.ApplicationTitle);
                TxtAccountName.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void FrmAddIntance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The dialog is a shared default instance, so its box is emptied for the next account.
            AccountName = DialogResult == DialogResult.OK ? TxtAccountName.Text.Trim() : "";
            TxtAccountName.Text = "";
        }
    }
}
