/*
 * Thin wrapper that checks whether a file exists at a path.
 */
using System.IO;

namespace Core.Mobile.Common
{
    public static class FileHelper
    {
        public static bool Exists(string path)
        {
            return File.Exists(path);
        }
    }
}
