/*
 * Fetches entry and keireki PDFs from the server as byte arrays, writes each into the system temp
 * folder, and returns the full path. Both public methods share byteToTempFile and log timestamped
 * before and after lines tagged [3] or [4].
 */
using System;
using System.IO;

namespace KikanginoushaClient.Service
{
    internal class PdfExportService
    {
        private ServerService service;
        public PdfExportService(ServerService service)
        {
            this.service = service;
        }

        public string downloadEntryPdf(KikanginoushaCommon.Entities.T_JUKOU jukou)
        {
            Console.WriteLine(DateTime.Now + "\t[3]before download");
            byte[] bytes = service.DownloadPdf(jukou);
            // Ticks counts 100-nanosecond intervals, so repeated calls get distinct names unless
            // two land in the same tick.
            string file = $"entrypdf{DateTime.Now.Ticks}.pdf";
            var temp = byteToTempFile(bytes, file);
            Console.WriteLine(DateTime.Now + "\t[3]after  download " + file);
            return temp;
        }

        public string downloadKeirekiPdf(KikanginoushaCommon.Entities.T_JUKOU jukou)
        {
            Console.WriteLine(DateTime.Now + "\t[4]before download");
            byte[] bytes = service.DownloadPdfKeireki(jukou);
            string file = $"keirekipdf{DateTime.Now.Ticks}.pdf";
            string temp = byteToTempFile(bytes, file);
            Console.WriteLine(DateTime.Now + "\t[4]after  download " + file);
            return temp;
        }

        private string byteToTempFile(byte[] bytes, string filename)
        {
            // Only a bare name is passed in; the folder comes from GetTempPath, and callers
            // receive this combined path.
            string fileName = Path.Combine(Path.GetTempPath(), filename);
            using (FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate))
            {
                // An empty array gives a zero-length file.
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
            }
            return fileName;
        }
    }
}
