// Stands in for Utils.FileHelper of the in-house helper library (not in the first commit).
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
