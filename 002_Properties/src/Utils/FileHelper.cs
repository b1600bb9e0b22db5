/*
 * Checks that a path is neither null nor empty and names an existing file.
 */
using System.IO;

namespace Utils
{
    public class FileHelper
    {
        public static bool IsExistFile(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }
    }
}
