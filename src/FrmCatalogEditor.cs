using System.Windows.Forms;

namespace SimpleSender
{
    public class FrmCatalogEditor : Form
    {
        public string currentCatalogFile = "";
        public string CatalogFileName = "";
    }
}
