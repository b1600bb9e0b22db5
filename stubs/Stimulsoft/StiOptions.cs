// Stand-in for Stimulsoft Reports' StiOptions (Stimulsoft.Report): only Localization.Load, which
// notes the file and reads nothing (the stand-in's texts need no localization file).
namespace Stimulsoft.Report
{
    public static class StiOptions
    {
        public static class Localization
        {
            /// <summary>
            /// The file named by the last Load call; it need not exist.
            /// </summary>
            public static string FileName { get; private set; }

            public static void Load(string file)
            {
                FileName = file;
            }
        }
    }
}
