using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;

namespace SimpleSender
{
    /// <summary>
    /// Edits a catalog (WACatalogDetails) kept as a .catalog JSON file. The caller may set
    /// currentCatalogFile before showing the dialog to edit that file; otherwise saving asks for a
    /// new file. CatalogFileName is the saved file's path, "" when nothing was saved.
    /// </summary>
    public partial class FrmCatalogEditor
    {
        public string currentCatalogFile;
        public string CatalogFileName;

        public FrmCatalogEditor()
        {
            Load += FrmCatalogEditor_Load;
            currentCatalogFile = "";
            CatalogFileName = "";
            InitializeComponent();
        }

        private void FrmCatalogEditor_Load(object sender, EventArgs e)
        {
            if (Operators.CompareString(currentCatalogFile, "", false) == 0)
                return;
            var details = JsonConvert.DeserializeObject<WACatalogDetails>(File.ReadAllText(currentCatalogFile));
            TxtTitle.Text = details.CatalogTitle;
            TxtSubTitle.Text = details.CatalogSubTitle;
            TxtMenuButton.Text = details.CatalogMenuButton;
            TxtDescription.Text = details.CatalogDescription;
            // One grid row for each item, its section repeated on each row.
            foreach (WAcatalog section in details.Catalog)
            {
                foreach (ItemRow item in section.rows)
                    DataGridView1.Rows.Add(section.title, item.title, item.description);
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            var details = new WACatalogDetails();
            details.CatalogTitle = TxtTitle.Text;
            details.CatalogSubTitle = TxtSubTitle.Text;
            details.CatalogMenuButton = TxtMenuButton.Text;
            details.CatalogDescription = TxtDescription.Text;
            details.Catalog = new List<WAcatalog>();
            // The rows of one section, wherever they are in the grid, form one WAcatalog, in the
            // order in which the sections first appear.
            foreach (DataGridViewRow row in DataGridView1.Rows)
            {
                if (row.IsNewRow)
                    continue;
                string title = Conversions.ToString(row.Cells[0].Value);
                WAcatalog section = details.Catalog.Find(c => Operators.CompareString(c.title, title, false) == 0);
                if (section == null)
                {
                    section = new WAcatalog();
                    section.title = title;
                    section.rows = new List<ItemRow>();
                    details.Catalog.Add(section);
                }
                var item = new ItemRow();
                item.title = Conversions.ToString(row.Cells[1].Value);
                item.description = Conversions.ToString(row.Cells[2].Value);
                section.rows.Add(item);
            }

            string file = currentCatalogFile;
            if (Operators.CompareString(file, "", false) == 0)
            {
                var sv = new SaveFileDialog();
                sv.Filter = "*.catalog|*.catalog";
                // Cancelling the file dialog leaves the editor open with what was typed.
                if (sv.ShowDialog() != DialogResult.OK)
                    return;
                file = sv.FileName;
            }
            File.WriteAllText(file, JsonConvert.SerializeObject(details, Formatting.Indented));
            CatalogFileName = file;
            DialogResult = DialogResult.OK;
        }
    }
}
