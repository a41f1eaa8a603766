using System;
using System.IO;
using System.Reflection;

namespace SimpleSender
{
    internal static class WhatsappBulkSenderModule
    {
        /// <summary>
        /// A new unique id for a message row, so that the edit dialog can find that row again.
        /// </summary>
        public static string TxtID()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// The date the program was built, read from the link time stamp in its PE header
        /// (seconds since 1970, UTC).
        /// </summary>
        public static string GetBuildDate()
        {
            byte[] header = new byte[2048];
            using (var stream = File.OpenRead(Assembly.GetExecutingAssembly().Location))
                stream.Read(header, 0, header.Length);
            int peOffset = BitConverter.ToInt32(header, 0x3C);
            int seconds = BitConverter.ToInt32(header, peOffset + 8);
            DateTime built = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds);
            return built.ToLocalTime().ToString("dd/MM/yyyy");
        }
    }
}
