using System;
using System.Windows.Forms;

namespace KikanginoushaClient
{
    static class Program
    {
        /// <summary>
        /// The folder of the exe, where the user settings are kept.
        /// </summary>
        public static readonly string AppBaseDir = AppDomain.CurrentDomain.BaseDirectory;

        public static string VersionInfo => "ver." + Application.ProductVersion;

        [STAThread]
        static void Main()
        {
            // Under Mono a synchronous WCF call made on a thread that holds the Windows Forms
            // synchronization context can wait forever for its reply, so none is installed.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginForm());
        }
    }
}
