// Stand-in for Xamarin.Essentials SecureStorage and Preferences (the phone's key store and settings).
// Both store for real and persist to one JSON file: the path in the env var RALDARA_STORAGE_FILE, else
// ~/.raldara/storage.json, so a restart of the app sees what it stored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;

// The phone stand-in keeps the in-process server's tokens beside this file.
[assembly: InternalsVisibleTo("RaldaRa.Device")]

namespace Xamarin.Essentials
{
    /// <summary>
    /// Keeps SecureStorage and Preferences as two sections of one JSON file, where
    /// Xamarin.Essentials uses separate platform stores; every read loads the whole file and every
    /// write rewrites it, under a lock held within this process.
    /// </summary>
    internal static class StandInStore
    {
        static readonly object gate = new object();

        internal static string FilePath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("RALDARA_STORAGE_FILE");
                if (!string.IsNullOrEmpty(path))
                    return path;
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".raldara", "storage.json");
            }
        }

        // The file is read at each call, so a change of RALDARA_STORAGE_FILE (or another process) is seen.
        static Dictionary<string, Dictionary<string, string>> Load(string path)
        {
            if (!File.Exists(path))
                return new Dictionary<string, Dictionary<string, string>>();
            return JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path))
                ?? new Dictionary<string, Dictionary<string, string>>();
        }

        public static string Get(string section, string key)
        {
            lock (gate)
            {
                return Load(FilePath).TryGetValue(section, out var values) && values.TryGetValue(key, out var value) ? value : null;
            }
        }

        public static bool Contains(string section, string key)
        {
            lock (gate)
            {
                return Load(FilePath).TryGetValue(section, out var values) && values.ContainsKey(key);
            }
        }

        public static bool Set(string section, string key, string value)
        {
            lock (gate)
            {
                var path = FilePath;
                var all = Load(path);
                if (!all.TryGetValue(section, out var values))
                    all[section] = values = new Dictionary<string, string>();
                bool had = values.ContainsKey(key);
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = value;
                var dir = Path.GetDirectoryName(Path.GetFullPath(path));
                if (!string.IsNullOrEmpty(dir))
                    Directory.CreateDirectory(dir);
                File.WriteAllText(path, JsonConvert.SerializeObject(all, Formatting.Indented));
                return had;
            }
        }
    }

    public static class SecureStorage
    {
        public static Task<string> GetAsync(string key) => Task.FromResult(StandInStore.Get("SecureStorage", key));

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            StandInStore.Set("SecureStorage", key, value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key) => StandInStore.Set("SecureStorage", key, null);
    }

    public static class Preferences
    {
        public static bool ContainsKey(string key) => StandInStore.Contains("Preferences", key);

        public static string Get(string key, string defaultValue) => StandInStore.Get("Preferences", key) ?? defaultValue;

        public static bool Get(string key, bool defaultValue) =>
            bool.TryParse(StandInStore.Get("Preferences", key), out var value) ? value : defaultValue;

        public static double Get(string key, double defaultValue) =>
            double.TryParse(StandInStore.Get("Preferences", key), NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;

        public static void Set(string key, string value) => StandInStore.Set("Preferences", key, value);

        public static void Set(string key, bool value) => StandInStore.Set("Preferences", key, value.ToString());

        public static void Set(string key, double value) => StandInStore.Set("Preferences", key, value.ToString("R", CultureInfo.InvariantCulture));
    }
}
