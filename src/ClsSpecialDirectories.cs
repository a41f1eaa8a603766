using System;
using System.IO;
using System.Windows.Forms;

namespace SimpleSender
{
    internal static class ClsSpecialDirectories
    {
        /// <summary>
        /// The program's data folder, under the user's application data and named after the
        /// product. It is created when missing, and the path ends with a directory separator
        /// because callers append file names to it directly.
        /// </summary>
        public static string Getdata()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName);
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            return folder + Path.DirectorySeparatorChar;
        }
    }
}
