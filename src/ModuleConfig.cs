/*
 * Holds the program's settings as static fields that any code in the program can read or
 * overwrite, so a value changed in one place is seen everywhere. The fields cover server
 * addresses, branding and menu switches, and the current choices for a send, such as delay,
 * opt-in, poll and the order of message kinds. Every initializer runs once, the first time
 * ModuleConfig is touched.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SimpleSender
{
    internal static class ModuleConfig
    {
        /// <summary>
        /// The query names show the order of the placeholders: {0} is filled with the user name and
        /// {1} with the password.
        /// </summary>
        public static string AccountURL = "http://bws.vendor.example/admin/loginapi.ashx?username={0}&password={1}";

        public static string ServerURL = "http://www.vendor.example/bws/ver/getdateex2.ashx";

        public static bool LicenseMode = false;

        public static string ServerLicense = "https://license.example/painel/";

        public static string ApplicationTitle = "Wa Multi Contas";

        /// <summary>
        /// Read once from the assembly's product version when the class is first initialized, so it
        /// never changes while the program runs.
        /// </summary>
        public static string ApplicationVersion = Application.ProductVersion;

        /// <summary>
        /// Computed by reading the program file's header during type initialization; if that read
        /// throws, ModuleConfig raises TypeInitializationException on every later use.
        /// </summary>
        public static string BuildDate = WhatsappBulkSenderModule.GetBuildDate();

        public static bool ShowBranding = true;

        public static string CompanyName = "";

        public static bool RequestLicenseAfter = false;

        public static bool ShowAbout = true;

        public static bool ShowLanguageOption = true;

        public static bool ShowThemesOption = true;

        public static bool ShowHelp = true;

        public static bool ShowUpdateLicense = true;

        public static string EncryptionPassword = "ENCRYPTION_PASSWORD";

        public static string EncryptionKey = "ENCRYPTION_KEY";

        public static string DemoMessage = "";

        public static string phoneContact = "";

        public static string nameContact = "";

        /// <summary>
        /// Has no initializer, so it is null until it is assigned.
        /// </summary>
        public static string CurrentWaProfile;

        public static bool Isbtn;

        public static bool IsSendContact = false;

        public static bool _withCatalog = false;

        public static bool Iscall = false;

        public static decimal Delay = 5m;

        public static bool ChatGPTCheck = false;

        public static bool IsOptin = false;

        public static string MessageOptin = "Deseja sair da Nossa lista ?";

        public static string OptionOptin1 = "Não";

        public static string OptionOptin2 = "Sim... Quero Sair da Lista";

        public static bool IsPoll = false;

        public static string MessagePoll = "";

        public static string OptionsPoll = "";

        /// <summary>
        /// This is a separate list from MySettings.Default.ordermessages, which is a
        /// StringCollection. It starts empty, and a change to one does not appear in the other.
        /// </summary>
        public static List<string> ordermessages = new List<string>();

        public static bool issendimage = false;

        public static string pathButtonInterative = "";

        public static string messageButtonInterative = "";

        public static string midiaButtonInterative = "";

        /// <summary>
        /// Brand has only static members, so it works as a grouping: its values are read as
        /// ModuleConfig.Brand.X, and an instance holds nothing. Brand.CompanyName is a different
        /// field from ModuleConfig.CompanyName.
        /// </summary>
        public struct Brand
        {
            public static string CompanyName = "";

            public static string SupportPhone = "";

            public static string SupportEmail = "";

            public static string HelpLink = "http://help.vendor.example/";

            public static string SupportURL = "https://api.whatsapp.com/send?phone=5500000000";

            public static string WebsiteURL = "";

            public static string FaceBookURL = "";

            public static string TwitterURL = "";

            public static string YoutubeURL = "";

            public static string InstagramUrl = "";

            /// <summary>
            /// Each Show*Link switch starts true, so every link is shown until it is set to false.
            /// </summary>
            public static bool ShowWebsiteLink = true;

            public static bool ShowEmailLink = true;

            public static bool ShowWhatsAppLink = true;

            public static bool ShowFacebookLink = true;

            public static bool ShowYoutubeLink = true;

            public static bool ShowInstagramLink = true;

            public static bool ShowTwitterLink = true;
        }
    }
}
