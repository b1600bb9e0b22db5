// Stand-in for Stimulsoft Reports' StiLicense (Stimulsoft.Base): LoadFromFile only notes the file;
// no key is read or checked.
namespace Stimulsoft.Base
{
    public static class StiLicense
    {
        /// <summary>
        /// The file named by the last LoadFromFile call; it need not exist.
        /// </summary>
        public static string FileName { get; private set; }

        public static void LoadFromFile(string file)
        {
            FileName = file;
        }
    }
}
