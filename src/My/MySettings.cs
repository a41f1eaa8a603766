using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;

namespace SimpleSender.My
{
    /// <summary>
    /// The user settings that Visual Basic's My.Settings gives, saved per user by the settings
    /// provider.
    /// </summary>
    internal sealed class MySettings : ApplicationSettingsBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Mono's settings provider writes a setting that still holds its default only once it has
        /// been assigned, so the list edited in place is assigned to itself first.
        /// </summary>
        public override void Save()
        {
            ordermessages = ordermessages;
            base.Save();
        }

        /// <summary>
        /// The order in which each step of the conversation sends its kinds of message. The
        /// default is the designer's order of FrmSelectorMessage.
        /// </summary>
        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>Ligação fake</string>\r\n  <string>Mensagem</string>\r\n  <string>Enquete</string>\r\n  <string>Vcard</string>\r\n</ArrayOfString>")]
        public StringCollection ordermessages
        {
            get
            {
                return (StringCollection)this["ordermessages"];
            }
            set
            {
                this["ordermessages"] = value;
            }
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }
}
