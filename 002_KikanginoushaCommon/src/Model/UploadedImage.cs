/*
 * Stores and loads one JPEG image for each T_JUKOU in an uploadedImages folder under the
 * application base directory, naming the file after jukou_id. ToBase64String reads that file and
 * returns it as text.
 */
using KikanginoushaCommon.Entities;
using System;
using System.IO;
using System.Web;

namespace KikanginoushaCommon.Model
{
    public class UploadedImage
    {
        public static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "uploadedImages");

        T_JUKOU jukou;
        public UploadedImage(T_JUKOU jukou)
        {
            this.jukou = jukou;
        }

        public string ImagePath
        {
            get
            {
                // The file name comes only from jukou_id: id 15 maps to 15.jpg inside Folder.
                var fileName = jukou.jukou_id + ".jpg";
                var filepath = System.IO.Path.Combine(Folder, fileName);
                return filepath;
            }
        }

        public static string ToBase64String(T_JUKOU jukou)
        {
            var bytes = new UploadedImage(jukou).Read();
            var result = Convert.ToBase64String(bytes);
            return result;
        }

        public byte[] Read()
        {
            byte[] base64_binary;
            // FileMode.Open throws if no image has been written for this jukou.
            using (var stream = new FileStream(ImagePath, FileMode.Open, FileAccess.Read))
            {
                base64_binary = new byte[stream.Length];
                stream.Read(base64_binary, 0, base64_binary.Length);
                stream.Close();
            }
            return base64_binary;
        }

        public void Write(byte[] bytes)
        {
            // FileMode.Create replaces any earlier image for the same jukou; Folder is not created
            // here, so the directory must already exist.
            using (var stream = new FileStream(ImagePath, FileMode.Create))
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
            }
        }
    }
}
