// Stand-in for Xamarin.Essentials AppInfo and DeviceInfo (the app's and the phone's identity), as the
// API client's analytics login reads them: the app's name, the phone's name, platform and OS version.
using System;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string Name => "RaldaRa";
    }

    public static class DeviceInfo
    {
        public static string Name => Environment.MachineName;

        public static DevicePlatform Platform => DevicePlatform.Android;

        public static string VersionString => "10";
    }

    public readonly struct DevicePlatform
    {
        readonly string name;

        DevicePlatform(string name) => this.name = name;

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public override string ToString() => name ?? "";
    }
}
