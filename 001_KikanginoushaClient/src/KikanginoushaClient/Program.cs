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
            // The forms call the server synchronously on the UI thread. Under Mono such a call at
            // times waits for a continuation queued to the WinForms synchronization context, that
            // is to the very thread that waits, and hangs; without the context it returns.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginForm());
        }
    }
}
