using FontAwesome.Sharp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using OpenAI_API;
using SimpleSender.My;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SimpleSender
{
    /// <summary>
    /// Keeps the WhatsApp account panels (WhatsAppIntance controls) in one static list and shows
    /// each on its own tab in FrmWhatsApp.TabControl1. Their names are persisted through the Visual
    /// Basic settings store. Adding goes from the dialog to a new instance, then Init, the list,
    /// PopulateAccounts and SaveInstances; loading rebuilds instances from the saved names and then
    /// populates tabs. Tabs and instances are linked only by sharing the same Name. The bulk flags
    /// and counters are shared state with no locking, and the file helpers turn a file into base64
    /// text or a data URI.
    /// </summary>
    internal static class WhatsAppAccounts
    {
        public static string JSEngine;
        /// <summary>
        /// The list is the source of truth for SaveInstances. Each Name doubles as the key of its
        /// tab.
        /// </summary>
        public static List<WhatsAppIntance> WhatsAppIntances;
        /// <summary>
        /// Holds the most recently created instance and is overwritten by every add and by every
        /// name loaded.
        /// </summary>
        public static WhatsAppIntance WhatsIntance;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool _PauseBulk;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool _StopBulk;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static int _BulkProgress;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static int _BulkTotal;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool _BulkEnd;

        public static bool PauseBulk
        {
            get
            {
                return _PauseBulk;
            }
            set
            {
                _PauseBulk = value;
            }
        }

        public static bool StopBulk
        {
            get
            {
                return _StopBulk;
            }
            set
            {
                _StopBulk = value;
            }
        }

        public static int BulkProgress
        {
            get
            {
                return _BulkProgress;
            }
            set
            {
                _BulkProgress = value;
            }
        }

        public static int BulkTotal
        {
            get
            {
                return _BulkTotal;
            }
            set
            {
                _BulkTotal = value;
            }
        }

        public static bool BulkEnd
        {
            get
            {
                return _BulkEnd;
            }
            set
            {
                _BulkEnd = value;
            }
        }

        /// <summary>
        /// BulkEnd is not set here, so it keeps the default false.
        /// </summary>
        static WhatsAppAccounts()
        {
            JSEngine = "";
            WhatsAppIntances = new List<WhatsAppIntance>();
            PauseBulk = false;
            StopBulk = false;
            BulkProgress = 0;
            BulkTotal = 0;
        }

        public static void AddWhatsAppAccount()
        {
            // Mono keeps the last DialogResult of the shared dialog; .NET starts each ShowDialog
            // with None, so a close box after an earlier OK adds nothing.
            MyProject.Forms.FrmAddIntance.DialogResult = DialogResult.None;
            MyProject.Forms.FrmAddIntance.ShowDialog();
            string text = MyProject.Forms.FrmAddIntance.AccountName;
            // CompareString treats null and "" as equal. A null or empty AccountName therefore
            // counts as a cancel and creates nothing.
            if (Operators.CompareString(text, "", false) != 0)
            {
                WhatsIntance = new WhatsAppIntance();
                WhatsIntance.Name = text;
                WhatsIntance.Init();
                WhatsAppIntances.Add(WhatsIntance);
                PopulateAccounts();
                SaveInstances();
            }
        }

        /// <summary>
        /// Case-insensitive because both sides are lowercased. The loop scans the whole list
        /// without stopping at the first match.
        /// </summary>
        public static bool IsAccountExist(string AccountName)
        {
            bool flag = false;
            using (List<WhatsAppIntance>.Enumerator enumerator = WhatsAppIntances.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    WhatsAppIntance current = enumerator.Current;
                    if (Operators.CompareString(current.Name.ToLower(), AccountName.ToLower(), false) == 0)
                        flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// Builds a tab only for instances whose name has no tab yet, so repeated calls add only
        /// new accounts. Each new tab is selected as it is added, which leaves the last new one
        /// selected.
        /// </summary>
        public static void PopulateAccounts()
        {
            using (List<WhatsAppIntance>.Enumerator enumerator = WhatsAppIntances.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    WhatsAppIntance current = enumerator.Current;
                    if (!IsTabExist(current.Name))
                    {
                        TabPage tabPage = new TabPage();
                        tabPage.Text = current.Name;
                        tabPage.Name = current.Name;
                        tabPage.Controls.Add(current);
                        current.Visible = true;
                        current.Dock = DockStyle.Fill;
                        MyProject.Forms.FrmWhatsApp.TabControl1.TabPages.Add(tabPage);
                        MyProject.Forms.FrmWhatsApp.TabControl1.SelectTab(tabPage);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike IsAccountExist, this match is case-sensitive and compares TabPage.Name.
        /// </summary>
        public static bool IsTabExist(string TabName)
        {
            bool flag = false;
            IEnumerator enumerator = MyProject.Forms.FrmWhatsApp.TabControl1.TabPages.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    TabPage tabPage = (TabPage)enumerator.Current;
                    if (Operators.CompareString(tabPage.Name, TabName, false) == 0)
                        flag = true;
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                    (enumerator as IDisposable).Dispose();
            }
            return flag;
        }

        /// <summary>
        /// InstanceName must match an existing instance exactly, including case. Without a match,
        /// whatsAppIntance stays null when Dispose is called.
        /// </summary>
        public static void RemoveInstance(string InstanceName)
        {
            WhatsAppIntance whatsAppIntance = null;
            using (List<WhatsAppIntance>.Enumerator enumerator = WhatsAppIntances.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    WhatsAppIntance current = enumerator.Current;
                    if (Operators.CompareString(current.Name, InstanceName, false) == 0)
                    {
                        whatsAppIntance = current;
                        break;
                    }
                }
            }
            WhatsAppIntances.Remove(whatsAppIntance);
            // The control is disposed while still sitting in its tab; the tab itself is found and
            // removed afterwards.
            whatsAppIntance.Dispose();
            TabPage tabPage = null;
            IEnumerator enumerator2 = MyProject.Forms.FrmWhatsApp.TabControl1.TabPages.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    TabPage tabPage2 = (TabPage)enumerator2.Current;
                    if (Operators.CompareString(tabPage2.Name, InstanceName, false) == 0)
                        tabPage = tabPage2;
                }
            }
            finally
            {
                if (enumerator2 is IDisposable)
                    (enumerator2 as IDisposable).Dispose();
            }
            MyProject.Forms.FrmWhatsApp.TabControl1.TabPages.Remove(tabPage);
            // Rewrites the saved names from the list as it is after the removal.
            SaveInstances();
        }

        /// <summary>
        /// Each name is followed by CRLF, the last one included. For example, accounts A and B are
        /// saved as "A\r\nB\r\n", the form LoadInstances splits.
        /// </summary>
        public static void SaveInstances()
        {
            string text = "";
            using (List<WhatsAppIntance>.Enumerator enumerator = WhatsAppIntances.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    WhatsAppIntance current = enumerator.Current;
                    text = text + current.Name + "\r\n";
                }
            }
            // Stored under the product name, section SavedInstances, key names. The whole list is
            // replaced on each save.
            Interaction.SaveSetting(Application.ProductName, "SavedInstances", "names", text);
        }

        public static void LoadInstances()
        {
            // When nothing has been saved yet, the default "" yields no instances.
            string text = Interaction.GetSetting(Application.ProductName, "SavedInstances", "names", "");
            // Splitting on '\r' alone leaves the '\n' at the front of later parts. For example,
            // "A\r\nB\r\n" becomes "A", "\nB" and "\n". Trim strips the leading '\n', and the
            // Length > 0 test on the trimmed name drops the lone "\n" and the empty default.
            string[] array = text.Split('\r');
            checked
            {
                int num = array.Length - 1;
                for (int i = 0; i <= num; i++)
                {
                    string text2 = array[i];
                    if (text2.Trim().Length > 0)
                    {
                        // Adds to WhatsAppIntances without clearing it first, so any instances
                        // already in the list are kept.
                        WhatsIntance = new WhatsAppIntance();
                        WhatsIntance.Name = text2.Trim();
                        WhatsIntance.Init();
                        WhatsAppIntances.Add(WhatsIntance);
                    }
                }
                // Runs once after every saved name has been added, creating one tab for each
                // loaded instance.
                PopulateAccounts();
            }
        }

        public static string GetMimeType(string FilePath)
        {
            // Lowercasing makes ".JPG" map to image/jpeg. A path with no extension gives "" and
            // falls to the default.
            string text = Path.GetExtension(FilePath).ToLower();
            switch (text)
            {
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".png":
                    return "image/png";
                case ".gif":
                    return "image/gif";
                case ".mp4":
                    return "video/mp4";
                case ".pdf":
                    return "application/pdf";
                case ".txt":
                    return "text/plain";
                case ".ogg":
                    return "audio/ogg";
                default:
                    // Any extension not listed, or none at all, is sent as generic binary.
                    return "application/octet-stream";
            }
        }

        /// <summary>
        /// Reads the whole file into memory and base64-encodes it, which makes the text about a
        /// third larger than the file. For example, photo.png becomes "data:image/png;base64,"
        /// followed by the encoded bytes.
        /// </summary>
        public static string PrepareWhatsAppfile(string FilePath)
        {
            byte[] bytes = File.ReadAllBytes(FilePath);
            string mimeType = GetMimeType(FilePath);
            string text = Convert.ToBase64String(bytes);
            return "data:" + mimeType + ";base64," + text;
        }

        /// <summary>
        /// Returns the same encoding as PrepareWhatsAppfile but without the data: and MIME prefix.
        /// </summary>
        public static string ConvertBase64(string FilePath)
        {
            byte[] bytes = File.ReadAllBytes(FilePath);
            return Convert.ToBase64String(bytes);
        }
    }
}
