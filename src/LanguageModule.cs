using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace SimpleSender
{
    internal static class LanguageModule
    {
        private static List<ClsLangModel> Texts;

        /// <summary>
        /// The text for a key, from the language file shipped beside the program (a JSON list of
        /// ClsLangModel). A key that the file lacks, or a missing file, gives the key itself.
        /// </summary>
        public static string GetLangbyKey(string key)
        {
            if (Texts == null)
            {
                string file = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "language.json");
                Texts = File.Exists(file) ? JsonConvert.DeserializeObject<List<ClsLangModel>>(File.ReadAllText(file)) : new List<ClsLangModel>();
            }
            foreach (ClsLangModel text in Texts)
            {
                if (text.Key == key)
                    return text.Text;
            }
            return key;
        }
    }
}
