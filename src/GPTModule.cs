/*
 * Saves one GptModel as indented JSON to a file named gtp.json and reads it back. The path is the
 * result of ClsSpecialDirectories.Getdata() with the file name appended by plain string
 * concatenation, so no separator is inserted between them.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace SimpleSender
{
    internal static class GPTModule
    {
        public static GptModel CurrentGPTModel;

        /// <summary>
        /// A failure while serializing or writing is shown in a message box, as the chatbot shows a
        /// failed save of its rules.
        /// </summary>
        public static void SaveGPTtoJson(GptModel gptModel)
        {
            try
            {
                string text = JsonConvert.SerializeObject(gptModel, Formatting.Indented);
                File.WriteAllText(ClsSpecialDirectories.Getdata() + "gtp.json", text);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, Application.ProductName);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Any failure returns null without a message, unlike the save path. This includes a
        /// missing file, an unreadable file or invalid JSON, so callers must test for null.
        /// </summary>
        public static GptModel LoadGPTFromJson()
        {
            try
            {
                string text = File.ReadAllText(ClsSpecialDirectories.Getdata() + "gtp.json");
                return JsonConvert.DeserializeObject<GptModel>(text);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
