// Replacement for Xamarin.Essentials (its netstandard build throws): Preferences, SecureStorage and VersionTracking keep files in the data folder; Geolocation, Map, PhoneDialer and Email are device stand-ins.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DraraRel.Stubs;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    // A string-to-string JSON file in the data folder, read and written on every call.
    internal static class KeyValueFile
    {
        static readonly object FileLock = new object();

        public static string Get(string fileName, string key)
        {
            lock (FileLock)
            {
                Load(fileName).TryGetValue(key, out var value);
                return value;
            }
        }

        public static void Set(string fileName, string key, string value)
        {
            lock (FileLock)
            {
                var values = Load(fileName);
                values[key] = value;
                File.WriteAllText(Path.Combine(AppDataFolder.Path, fileName), JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        static Dictionary<string, string> Load(string fileName)
        {
            var file = Path.Combine(AppDataFolder.Path, fileName);
            if (!File.Exists(file))
                return new Dictionary<string, string>();
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(file)) ?? new Dictionary<string, string>();
        }
    }

    public static class Preferences
    {
        const string FileName = "preferences.json";

        public static string Get(string key, string defaultValue)
        {
            return KeyValueFile.Get(FileName, key) ?? defaultValue;
        }

        public static bool Get(string key, bool defaultValue)
        {
            return bool.TryParse(KeyValueFile.Get(FileName, key), out var value) ? value : defaultValue;
        }

        public static void Set(string key, string value)
        {
            KeyValueFile.Set(FileName, key, value);
        }

        public static void Set(string key, bool value)
        {
            KeyValueFile.Set(FileName, key, value.ToString());
        }
    }

    public static class SecureStorage
    {
        /// <summary>
        /// Values are kept as plain text in this JSON file, whereas Xamarin.Essentials encrypts
        /// them with the platform key store.
        /// </summary>
        const string FileName = "securestorage.json";

        // Null when the key is missing.
        public static Task<string> GetAsync(string key)
        {
            return Task.FromResult(KeyValueFile.Get(FileName, key));
        }

        public static Task SetAsync(string key, string value)
        {
            KeyValueFile.Set(FileName, key, value);
            return Task.FromResult(0);
        }
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class MapLaunchOptions
    {
        public string Name { get; set; }
    }

    // Stand-in for the maps app: prints where it would open.
    public static class Map
    {
        public static Task OpenAsync(Location location, MapLaunchOptions options)
        {
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "[maps] {0} {1},{2}", options?.Name, location.Latitude, location.Longitude));
            return Task.FromResult(0);
        }
    }

    // Stand-in for the phone dialer: prints the number it would call.
    public static class PhoneDialer
    {
        public static void Open(string number)
        {
            Console.WriteLine("[dialer] tel:" + number);
        }
    }

    // Stand-in for the mail app: prints the address it would write to.
    public static class Email
    {
        /// <summary>
        /// Subject and body are ignored here, whereas Xamarin.Essentials passes both to the mail
        /// composer.
        /// </summary>
        public static Task ComposeAsync(string subject, string body, params string[] to)
        {
            Console.WriteLine("[mail] mailto:" + string.Join(",", to));
            return Task.FromResult(0);
        }
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
        public FeatureNotEnabledException(string message) : base(message) { }
    }

    // Stand-in for the GPS: the position comes from env DRARAREL_GPS ("lat,lon").
    public static class Geolocation
    {
        public static Task<Location> GetLocationAsync()
        {
            return Task.FromResult(Read());
        }

        /// <summary>
        /// This reads the same variable as GetLocationAsync and throws when it is unset, whereas
        /// Xamarin.Essentials returns null when no cached location exists.
        /// </summary>
        public static Task<Location> GetLastKnownLocationAsync()
        {
            return Task.FromResult(Read());
        }

        static Location Read()
        {
            var value = Environment.GetEnvironmentVariable("DRARAREL_GPS");
            if (string.IsNullOrEmpty(value))
                throw new FeatureNotEnabledException("Location services are not enabled (DRARAREL_GPS is not set).");
            var parts = value.Split(',');
            return new Location(double.Parse(parts[0].Trim(), CultureInfo.InvariantCulture),
                                double.Parse(parts[1].Trim(), CultureInfo.InvariantCulture));
        }
    }

    // Keeps the versions seen in versions.txt; the flags are fixed at first use per process and data folder.
    public static class VersionTracking
    {
        static readonly object Gate = new object();
        static readonly Dictionary<string, bool[]> FlagsByFolder = new Dictionary<string, bool[]>();

        public static string CurrentVersion =>
            Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "1.0.0.0";

        public static bool IsFirstLaunchEver => Flags()[0];

        public static bool IsFirstLaunchForCurrentVersion => Flags()[1];

        static bool[] Flags()
        {
            lock (Gate)
            {
                var folder = AppDataFolder.Path;
                if (FlagsByFolder.TryGetValue(folder, out var flags))
                    return flags;
                var file = Path.Combine(folder, "versions.txt");
                var seen = File.Exists(file)
                    ? File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0).ToList()
                    : new List<string>();
                var current = CurrentVersion;
                flags = new[] { seen.Count == 0, !seen.Contains(current) };
                if (!seen.Contains(current))
                    File.AppendAllText(file, current + Environment.NewLine);
                FlagsByFolder[folder] = flags;
                return flags;
            }
        }
    }
}
