using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using SimpleSender.My;

namespace SimpleSender
{
    /// <summary>One saved script: a subject and its messages, in the order they are sent.</summary>
    public class BDataModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public List<BDataMessageModel> Messages { get; set; }
    }

    /// <summary>One message of a script. media is a file path, "" for none; delay is in seconds.</summary>
    public class BDataMessageModel
    {
        public string text { get; set; }
        public string media { get; set; }
        public bool hasAudio { get; set; }
        public int delay { get; set; }
    }

    /// <summary>
    /// The saved scripts, kept as a JSON list in a file of the data folder. A missing file is an
    /// empty list.
    /// </summary>
    public class BData
    {
        private static string DataFile = "funil.json";

        public BData(string fileName)
        {
            DataFile = fileName;
        }

        public static List<BDataModel> ListData()
        {
            string file = ClsSpecialDirectories.Getdata() + DataFile;
            if (!File.Exists(file))
                return new List<BDataModel>();
            return JsonConvert.DeserializeObject<List<BDataModel>>(File.ReadAllText(file)) ?? new List<BDataModel>();
        }

        private static void SaveData(List<BDataModel> scripts)
        {
            File.WriteAllText(ClsSpecialDirectories.Getdata() + DataFile, JsonConvert.SerializeObject(scripts, Formatting.Indented));
        }

        public static void AddNewData(BDataModel data)
        {
            List<BDataModel> scripts = ListData();
            scripts.Add(data);
            SaveData(scripts);
        }

        /// <summary>Replaces the saved script that has the same Id.</summary>
        public static void UpdateData(BDataModel data)
        {
            List<BDataModel> scripts = ListData();
            int index = scripts.FindIndex(script => script.Id == data.Id);
            if (index >= 0)
                scripts[index] = data;
            SaveData(scripts);
        }

        /// <summary>
        /// Adds to the accounts form's Panel2 one entry for each saved script whose title contains
        /// the text ("" lists them all), in file order. Clicking an entry opens the script for
        /// editing.
        /// </summary>
        public static void ListDataByCategory(string text)
        {
            Panel panel = MyProject.Forms.FrmWhatsApp.Panel2;
            foreach (BDataModel script in ListData())
            {
                if (!(script.Title ?? "").Contains(text))
                    continue;
                var entry = new Button();
                entry.FlatStyle = FlatStyle.Flat;
                entry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                entry.Text = script.Title;
                entry.Tag = script;
                entry.SetBounds(0, panel.Controls.Count * 30, panel.ClientSize.Width, 30);
                entry.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                entry.Click += OpenScript;
                panel.Controls.Add(entry);
            }
        }

        private static void OpenScript(object sender, EventArgs e)
        {
            var script = (BDataModel)((Control)sender).Tag;
            AddMensagem form = MyProject.Forms.AddMensagem;
            form.editar = true;
            form.id_message = script.Id;
            form.assunto.Text = script.Title;
            form.ListView1.Items.Clear();
            foreach (BDataMessageModel message in script.Messages ?? new List<BDataMessageModel>())
            {
                var item = new ListViewItem();
                item.Text = message.text;
                item.Tag = WhatsappBulkSenderModule.TxtID();
                item.SubItems.Add(message.media);
                item.SubItems.Add(message.hasAudio.ToString());
                item.SubItems.Add(message.delay.ToString());
                form.ListView1.Items.Add(item);
            }
            form.Show();
        }
    }
}
