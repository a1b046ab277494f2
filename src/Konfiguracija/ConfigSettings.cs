using System;
using System.Configuration;

namespace SuperCashTools2._0.Konfiguracija
{
    public class ConfigSettings
    {
        private ConfigSettings() { }

        // Vraca vrednost kljuca iz appSettings programa (App.config).
        // Ako kljuca nema (npr. config fajl test sklopa), vraca podrazumevanu vrednost:
        // state = serbia, baud_rate i barkod_baud_rate = 9600, ostalo "".
        public static string ReadSetting(string key)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationElement element = config.AppSettings.Settings[key];
            if (element != null)
            {
                return element.Value;
            }
            switch (key)
            {
                case "state":
                    return "serbia";
                case "baud_rate":
                case "barkod_baud_rate":
                    return "9600";
                default:
                    return "";
            }
        }

        // Upisuje vrednost kljuca u appSettings; kljuc se dodaje ako ga nema
        public static void WriteSetting(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
