/*
 * Gives the per-user folder that holds photo images and builds each image's path from its
 * jukou_id.
 */
using KikanginoushaCommon.Entities;
using System.IO;

namespace KikanginoushaClient.Domain
{
    class MyImageFolder
    {
        public static readonly string ImageFolder;

        /// <summary>
        /// Runs once, before first use, and creates the folder under the user's documents folder if
        /// it is missing.
        /// </summary>
        static MyImageFolder()
        {
            var personalPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            ImageFolder = Path.Combine(personalPath, "Kikanginousha");

            if (!Directory.Exists(ImageFolder))
            {
                Directory.CreateDirectory(ImageFolder);
            }
        }

        public static string GetImagePath(T_JUKOU jukou)
        {
            return Path.Combine(ImageFolder, jukou.jukou_id + ".jpg");
        }
    }
}
