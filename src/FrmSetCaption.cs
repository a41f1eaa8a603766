using System.Windows.Forms;

namespace SimpleSender
{
    /// <summary>
    /// Asks the caption of an attachment. The caller fills TxtCaption first, then reads dlgResult
    /// and, after OK, Caption.
    /// </summary>
    public partial class FrmSetCaption
    {
        public string Caption;
        public DialogResult dlgResult;

        public FrmSetCaption()
        {
            FormClosing += FrmSetCaption_FormClosing;
            Caption = "";
            dlgResult = DialogResult.Cancel;
            InitializeComponent();
        }

        private void FrmSetCaption_FormClosing(object sender, FormClosingEventArgs e)
        {
            dlgResult = DialogResult == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
            Caption = TxtCaption.Text;
        }
    }
}
