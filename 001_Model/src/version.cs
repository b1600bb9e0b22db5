/*
 * Carries version numbers and download locations for an app package and a report, plus update
 * notes.
 */
using System;

namespace Model
{
    public class version
    {
        public int Version { get; set; }
        public string PackageUrl { get; set; }
        public string UpdateContent { get; set; }
        public int ReportVersion { get; set; }
        public string ReportUrl { get; set; }
    }
}
