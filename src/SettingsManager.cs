using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Game_Updater
{
    /// <summary>
    /// Holds the settings in memory and keeps them in settings.ini in the program's folder, one
    /// Name=Value line per setting, in UTF-8. Set changes only the held value; Save writes them all.
    /// </summary>
    public static class SettingsManager
    {
        private static readonly string settingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.ini");
        private static Dictionary<string, string> settings = new Dictionary<string, string>();

        // Replaces the held values with the file's; a missing file gives no settings.
        public static void Load()
        {
            settings = new Dictionary<string, string>();
            if (!File.Exists(settingsPath)) return;

            foreach (string line in File.ReadAllLines(settingsPath, Encoding.UTF8))
            {
                // A line without "=" is skipped.
                int separator = line.IndexOf('=');
                if (separator < 0) continue;
                settings[line.Substring(0, separator)] = line.Substring(separator + 1);
            }
        }

        public static string Get(string name, string defaultValue)
        {
            return settings.TryGetValue(name, out string value) ? value : defaultValue;
        }

        public static void Set(string name, string value)
        {
            settings[name] = value;
        }

        public static void Save()
        {
            File.WriteAllLines(settingsPath, settings.Select(kv => kv.Key + "=" + kv.Value), Encoding.UTF8);
        }
    }
}
