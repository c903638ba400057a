using System.ComponentModel;
using System.Diagnostics;

namespace KikanginoushaClient
{
    /// <summary>
    /// Opens a written export with the application associated with it.
    /// </summary>
    static class ExportedFile
    {
        /// <summary>
        /// Where no application opens the file (no viewer, or Mono on Linux, whose Process.Start
        /// throws for any document), the export is still written, so the user is told where it is
        /// rather than shown an error.
        /// </summary>
        public static void Open(string path)
        {
            try
            {
                Process.Start(path);
            }
            catch (Win32Exception)
            {
                Messages.ShowInfomationMessageBox(Messages.InfoExportSucceeded + "\n\n" + path);
            }
        }
    }
}
