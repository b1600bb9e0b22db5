// The server addresses, read from the appSettings of the program's .config file.
using System.Configuration;

namespace Utils
{
    public class AppConfig
    {
        /// <summary>
        /// appSettings "HostTyreWMS", e.g. "http://host:port/"; "" when the key is missing.
        /// </summary>
        public static string HostTyreWMS
        {
            get { return ConfigurationManager.AppSettings["HostTyreWMS"] ?? ""; }
        }

        /// <summary>
        /// appSettings "HostTyreTMS"; "" when the key is missing.
        /// </summary>
        public static string HostTyreTMS
        {
            get { return ConfigurationManager.AppSettings["HostTyreTMS"] ?? ""; }
        }
    }
}
