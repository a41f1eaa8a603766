/*
 * Checks helpers that work without a window. GPT settings written to a JSON file in the data
 * folder must load back equal, and a missing or unparsable file must load as null. MIME types come
 * from the extension in any case, with application/octet-stream as the fallback. A file's bytes
 * must come back as Base64, with or without a data URI prefix. Tests that write the settings file
 * delete it afterwards.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Xunit;

namespace SimpleSender.Tests
{
    public class FileTests
    {
        /// <summary>
        /// The settings file lives in the data folder, and each test below deletes it when done so
        /// the next one starts without it.
        /// </summary>
        private static string Gpt => ClsSpecialDirectories.Getdata() + "gtp.json";

        [Fact]
        public void GptSettingsAreSavedAndLoadedBack()
        {
            var model = new GptModel
            {
                APIKey = "sk-teste",
                Language = "Português",
                SystemMessage = "Seja breve.",
                Prompts = new List<PromptModel> { new PromptModel { UserInput = "Oi", ExampleMessage = "Olá!" } },
            };
            GPTModule.SaveGPTtoJson(model);
            // Comparing the two serialized forms checks every serialized property, the nested
            // prompt list too, without needing equality on the model types.
            Assert.Equal(JsonConvert.SerializeObject(model), JsonConvert.SerializeObject(GPTModule.LoadGPTFromJson()));
            File.Delete(Gpt);
        }

        [Fact]
        public void MissingOrBrokenGptSettingsLoadAsNull()
        {
            File.Delete(Gpt);
            Assert.Null(GPTModule.LoadGPTFromJson());
            File.WriteAllText(Gpt, "{ quebrado");
            Assert.Null(GPTModule.LoadGPTFromJson());
            File.Delete(Gpt);
        }

        [Fact]
        public void MimeTypeFollowsTheExtensionInAnyCase()
        {
            Assert.Equal("image/png", WhatsAppAccounts.GetMimeType("/tmp/a.png"));
            Assert.Equal("image/jpeg", WhatsAppAccounts.GetMimeType("FOTO.JPEG"));
            Assert.Equal("application/octet-stream", WhatsAppAccounts.GetMimeType("planilha.xlsx"));
            Assert.Equal("application/octet-stream", WhatsAppAccounts.GetMimeType("semextensao"));
        }

        [Fact]
        public void FilesGoAsDataUriAndPlainBase64()
        {
            string file = Path.Combine(Path.GetTempPath(), "jobtests-imagem.PNG");
            File.WriteAllBytes(file, new byte[] { 0, 1, 2, 250 });
            // Four fixed bytes make the expected Base64 known, and the upper-case .PNG extension
            // must still give image/png.
            Assert.Equal("data:image/png;base64,AAEC+g==", WhatsAppAccounts.PrepareWhatsAppfile(file));
            Assert.Equal("AAEC+g==", WhatsAppAccounts.ConvertBase64(file));
            File.Delete(file);
        }
    }
}
