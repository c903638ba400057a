/*
 * Reports whether the file at a path is larger than the fixed byte limit.
 */
using System.IO;

namespace KikanginoushaClient.Domain
{
    class MaxImageFileSize
    {
        static internal long MaxFileSize = 22674871;
        static internal bool isTooLarge(string path)
        {
            // FileInfo.Length throws if the file does not exist.
            FileInfo fileInfo = new FileInfo(path);
            if (fileInfo.Length > MaxFileSize)
            {
                return true;
            }

            return false;
        }
    }
}
