// Stand-in for Xamarin.Essentials DeviceDisplay, VersionTracking and MainThread: a 640x1136 phone; versions
// tracked in the stand-in's store; main-thread work goes to the Forms main-thread queue.
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public struct DisplayInfo
    {
        public DisplayInfo(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }

        public double Height { get; }
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(640, 1136);
    }

    public static class VersionTracking
    {
        const string versionsKey = "VersionTracking.Versions";
        static string[] previous;

        /// <summary>
        /// Taken from the Forms Application's assembly version, else 1.0.0, whereas
        /// Xamarin.Essentials reads AppInfo.VersionString.
        /// </summary>
        public static string CurrentVersion =>
            Application.Current?.GetType().Assembly.GetName().Version?.ToString(3) ?? "1.0.0";

        public static void Track()
        {
            if (previous != null)
                return;
            previous = (StandInStore.Get("VersionTracking", versionsKey) ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (!previous.Contains(CurrentVersion))
                StandInStore.Set("VersionTracking", versionsKey, string.Join("|", previous.Concat(new[] { CurrentVersion })));
        }

        public static bool IsFirstLaunchEver
        {
            get { Track(); return previous.Length == 0; }
        }

        public static bool IsFirstLaunchForCurrentVersion
        {
            get { Track(); return !previous.Contains(CurrentVersion); }
        }
    }

    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action)
        {
            if (Device.IsInvokeRequired)
                Device.BeginInvokeOnMainThread(action);
            else
                action();
        }

        public static Task InvokeOnMainThreadAsync(Action action)
        {
            if (Device.IsInvokeRequired)
                return Device.InvokeOnMainThreadAsync(action);
            action();
            return Task.CompletedTask;
        }
    }
}
