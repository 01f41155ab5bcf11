// Stand-in for Plugin.Settings (Xam.Plugins.Settings): the app's settings, kept as JSON in the
// stand-in phone's app-data folder, so they outlive a restart.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue, string fileName = null);
        int GetValueOrDefault(string key, int defaultValue, string fileName = null);
        bool GetValueOrDefault(string key, bool defaultValue, string fileName = null);
        bool AddOrUpdateValue(string key, string value, string fileName = null);
        bool AddOrUpdateValue(string key, int value, string fileName = null);
        bool AddOrUpdateValue(string key, bool value, string fileName = null);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new FileSettings();

        /// <summary>
        /// All values are stored as strings, unlike the library's typed preferences on Android, so
        /// the int and bool reads throw on text that doesn't parse.
        /// </summary>
        class FileSettings : ISettings
        {
            static string PathOf(string fileName) => Path.Combine(StandIns.Phone.Current.DataDir, (fileName ?? "settings") + ".json");

            static Dictionary<string, string> Read(string fileName) =>
                File.Exists(PathOf(fileName)) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(PathOf(fileName))) : new Dictionary<string, string>();

            public string GetValueOrDefault(string key, string defaultValue, string fileName = null) =>
                Read(fileName).TryGetValue(key, out var value) ? value : defaultValue;

            public int GetValueOrDefault(string key, int defaultValue, string fileName = null) =>
                int.Parse(GetValueOrDefault(key, defaultValue.ToString(CultureInfo.InvariantCulture), fileName), CultureInfo.InvariantCulture);

            public bool GetValueOrDefault(string key, bool defaultValue, string fileName = null) =>
                bool.Parse(GetValueOrDefault(key, defaultValue.ToString(), fileName));

            public bool AddOrUpdateValue(string key, string value, string fileName = null)
            {
                var values = Read(fileName);
                values[key] = value;
                Directory.CreateDirectory(StandIns.Phone.Current.DataDir);
                File.WriteAllText(PathOf(fileName), JsonSerializer.Serialize(values));
                return true;
            }

            public bool AddOrUpdateValue(string key, int value, string fileName = null) =>
                AddOrUpdateValue(key, value.ToString(CultureInfo.InvariantCulture), fileName);

            public bool AddOrUpdateValue(string key, bool value, string fileName = null) => AddOrUpdateValue(key, value.ToString(), fileName);
        }
    }
}
