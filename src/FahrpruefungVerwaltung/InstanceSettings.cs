using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Xml;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Settings of this installation, read from the program's own configuration file
    /// (FahrpruefungVerwaltung.exe.config, also where the program's assembly is loaded by the tests),
    /// and the data layer instance the screens share.
    /// </summary>
    public static class InstanceSettings
    {
        private static readonly Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(InstanceSettings).Assembly.Location);

        public static readonly Business InternalBusiness = new Business();

        /// <summary>The question-catalogue date from the last parameter download, kept until the import has run.</summary>
        public static string FRAGENSTANDSDATUM_SYSTEMPARAMETER_TMP;

        // The supervising person (Aufsichtsperson): nobody is connected until a login sets it.
        public static bool isAufsichtspersonConnected;
        public static bool isAufsichtsPersonOnThisPC;
        public static string AufsichtsPersonHost = string.Empty;
        public static string AufsichtPersonName = string.Empty;
        public static int AufsichtsPerson_FPVBenutzerID = -1;

        /// <summary>The printer the reports print on; null (the system's default) until one is chosen.</summary>
        public static string DefaultPrinter;

        public static string ConnectionString
        {
            get { return config.ConnectionStrings.ConnectionStrings["FPV"].ConnectionString; }
        }

        public static string Lizenznummer { get { return Setting("Lizenznummer"); } }
        public static string LizenznummerSuffix { get { return Setting("LizenznummerSuffix"); } }
        public static string Cert_ThumbPrint { get { return Setting("Cert_ThumbPrint"); } }
        public static int BundeslandNr { get { return int.Parse(Setting("BundeslandNr")); } }
        public static string BundeslandPrefix { get { return Setting("BundeslandPrefix"); } }
        public static string PS_WS_URI { get { return Setting("PS_WS_URI"); } }
        public static string FPV_WS_URI { get { return Setting("FPV_WS_URI"); } }
        public static string Char1 { get { return Setting("Char1"); } }

        public static string ProgramPath { get { return Path.GetDirectoryName(typeof(InstanceSettings).Assembly.Location); } }
        public static string ProgramPath_Export { get { return Setting("ProgramPath_Export"); } }
        public static string XSDPath { get { return Setting("XSDPath"); } }
        public static string ImpexDirectory { get { return Setting("ImpexDirectory"); } }
        public static string ReportDirectory { get { return Setting("ReportDirectory"); } }
        public static string BackupPathDB { get { return Setting("BackupPathDB"); } }
        public static string BilderPath { get { return Setting("BilderPath"); } }
        public static string DgsVideoPath { get { return Setting("DgsVideoPath"); } }
        public static string FPVDownloadPath { get { return Setting("FPVDownloadPath"); } }
        public static string PPCDownloadPath { get { return Setting("PPCDownloadPath"); } }

        /// <summary>The proxy the web-service calls and downloads use; none when the setting is empty.</summary>
        public static WebProxy getWebProxyForConnections()
        {
            string proxy = Setting("Proxy");
            return string.IsNullOrEmpty(proxy) ? null : new WebProxy(proxy);
        }

        internal static string Setting(string key)
        {
            KeyValueConfigurationElement element = config.AppSettings.Settings[key];
            return element == null ? string.Empty : element.Value;
        }

        /// <summary>
        /// Changes a setting and writes it into the configuration file (ClientSettingsForm). The file is
        /// edited as XML: Mono's Configuration.Save drops the sections it did not change.
        /// </summary>
        internal static void SaveSetting(string key, string value)
        {
            config.AppSettings.Settings[key].Value = value;
            XmlDocument file = new XmlDocument { PreserveWhitespace = true };
            file.Load(config.FilePath);
            ((XmlElement)file.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']")).SetAttribute("value", value);
            file.Save(config.FilePath);
        }
    }
}
