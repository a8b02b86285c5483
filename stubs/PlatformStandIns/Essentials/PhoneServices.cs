// Stand-in for the Xamarin.Essentials calls that hand work to the phone's other apps and sensors
// (Geolocation, Browser, Email, PhoneDialer, Sms, Map, MediaPicker): each prints what the app asked of the
// phone. There is no location fix and no photo here, so those calls answer null. FileSystem gives a cache
// folder in the temp folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Each request for another app or sensor is printed to the console and the call returns at
    /// once, so nothing here waits for a user or for hardware.
    /// </summary>
    internal static class Phone
    {
        public static void Print(string what) => Console.WriteLine("[phone] " + what);
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException() { }
        public FeatureNotSupportedException(string message) : base(message) { }
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
        public FeatureNotEnabledException() { }
        public FeatureNotEnabledException(string message) : base(message) { }
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message) : base(message) { }
    }

    public enum GeolocationAccuracy { Default = 0, Lowest = 1, Low = 2, Medium = 3, High = 4, Best = 5 }

    public class GeolocationRequest
    {
        public GeolocationAccuracy DesiredAccuracy { get; set; }
        public TimeSpan Timeout { get; set; }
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

    public static class Geolocation
    {
        /// <summary>
        /// Always null here, which Xamarin.Essentials returns only when the phone has no location,
        /// so callers always go down their missing-location path.
        /// </summary>
        public static Task<Location> GetLastKnownLocationAsync()
        {
            Phone.Print("last known location asked: none");
            return Task.FromResult<Location>(null);
        }

        public static Task<Location> GetLocationAsync(GeolocationRequest request)
        {
            Phone.Print($"location asked ({request?.DesiredAccuracy}): no fix");
            return Task.FromResult<Location>(null);
        }
    }

    public enum BrowserLaunchMode { SystemPreferred = 0, External = 1 }

    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            Phone.Print($"browser opens {uri} ({launchMode})");
            return Task.CompletedTask;
        }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<string> To { get; set; } = new List<string>();
    }

    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message)
        {
            Phone.Print($"email to {string.Join(", ", message?.To ?? new List<string>())}: {message?.Subject}");
            return Task.CompletedTask;
        }
    }

    public static class PhoneDialer
    {
        public static void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));
            Phone.Print("dialer opens " + number);
        }
    }

    public class SmsMessage
    {
        public SmsMessage(string body, string recipient) : this(body, new[] { recipient }) { }

        public SmsMessage(string body, IEnumerable<string> recipients)
        {
            Body = body;
            Recipients = recipients?.Where(r => !string.IsNullOrWhiteSpace(r)).ToList() ?? new List<string>();
        }

        public string Body { get; set; }
        public List<string> Recipients { get; set; }
    }

    public static class Sms
    {
        public static Task ComposeAsync(SmsMessage message)
        {
            Phone.Print($"text message to {string.Join(", ", message?.Recipients ?? new List<string>())}: {message?.Body}");
            return Task.CompletedTask;
        }
    }

    public class Placemark
    {
        public string PostalCode { get; set; }
        public string AdminArea { get; set; }
        public string Thoroughfare { get; set; }
        public string Locality { get; set; }
    }

    public enum NavigationMode { None = 0, Default = 1, Bicycling = 2, Driving = 3, Transit = 4, Walking = 5 }

    public class MapLaunchOptions
    {
        public string Name { get; set; }
        public NavigationMode NavigationMode { get; set; }
    }

    public static class Map
    {
        public static Task OpenAsync(Placemark placemark, MapLaunchOptions options)
        {
            Phone.Print($"maps open {placemark?.Thoroughfare}, {placemark?.Locality}, {placemark?.AdminArea} {placemark?.PostalCode} ({options?.NavigationMode})");
            return Task.CompletedTask;
        }
    }

    public class MediaPickerOptions
    {
        public string Title { get; set; }
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
        }

        public string FullPath { get; }
        public string FileName { get; }

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public static class MediaPicker
    {
        /// <summary>
        /// Always null, which Xamarin.Essentials returns only when the user cancels, so callers
        /// take the cancel path every time.
        /// </summary>
        public static Task<FileResult> CapturePhotoAsync(MediaPickerOptions options = null)
        {
            Phone.Print("camera asked: no camera, no photo");
            return Task.FromResult<FileResult>(null);
        }

        public static Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null)
        {
            Phone.Print($"photo picker asked ({options?.Title}): no photo picked");
            return Task.FromResult<FileResult>(null);
        }
    }

    public static class FileSystem
    {
        /// <summary>
        /// Xamarin.Essentials gives the app's own cache folder, but this is a folder under the
        /// machine's temp path, and nothing here creates it.
        /// </summary>
        public static string CacheDirectory => Path.Combine(Path.GetTempPath(), "raldara-cache");
    }
}
