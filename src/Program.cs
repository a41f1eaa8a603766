using System;
using System.Windows.Forms;
using SimpleSender.My;

namespace SimpleSender
{
    internal static class Program
    {
        /// <summary>
        /// The licence is checked before anything else. Without one, only the licence window opens,
        /// and closing it ends the program.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var licence = new mkrsoftwares.mkrsoftwares();
            if (!licence.Get_Data_Key())
            {
                MyProject.Forms.FrmMain.IsCloseLicense = -1;
                Application.Run(MyProject.Forms.FrmLicenciar);
                return;
            }
            Application.Run(MyProject.Forms.FrmMain);
        }
    }
}
