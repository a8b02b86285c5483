using System.Linq;
using RaldaRa.Services.RaltenexAPI.Helpers;
using RaldaRa.Services.Translations;
using RaldaRa.Views.LandingPage;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace RaldaRa
{
    public partial class App : Application
    {
        #region Resolutions constants

        // INFO: Add a const int with the appropriate resolution values for splitting into different categories as required.
        // For example, if you wish to split devices into categories like large, normal (medium), small and tiny, then add constant values in here for large,
        // small & tiny.
        // Please make sure to use descending values when adding them, as per the below example. Also, make sure to enhance the IsXDevice appropriately.

        private const int tinyWidthResolution = 640;
        private const int tinyHeightResolution = 1136;

        private const int smallWidthResolution = 768;
        private const int smallHeightResolution = 1334;

        private const int largeWidthResolution = 1536;
        private const int largeHeightResolution = 2048;

        #endregion

        // The app-wide resources built in App.Resources.cs; LoadStyles merges the device style into it.
        private ResourceDictionary dictionary;

        public App()
        {
            InitializeComponent();
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
            // Styles are merged before the landing page is built, so its style lookups find the
            // device-specific entries.
            LoadStyles();
            UnwrapPlatformValues();
            MainPage = new LandingPage();

            // Not awaited: the write may finish after the constructor returns, and a failure here
            // is not observed.
            SecureStorage.SetAsync(
                "ShouldShowExpiredMessage",
                "false");

            VersionTracking.Track();
        }

        void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            // Not awaited from this event handler, so exceptions from the processing do not reach
            // the caller.
            InternetConnectivityHelper.ProcessChangeInConnectivityAsync();
        }

        protected override void OnStart()
        {
            // Translations load on every start, before reporting begins.
            TranslationsService.Init();

            AppCenter.Start("ios={Your iOS App secret here};uwp={Your UWP App secret here};android={Your Android App secret here};", typeof(Analytics), typeof(Crashes));
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }

        void LoadStyles()
        {
            // Checks run smallest first because a tiny screen also passes the small test; moving
            // the small check above this one would give tiny devices the small style. The first
            // match wins.
            if (IsATinyDevice())
            {
                dictionary.MergedDictionaries.Add(RaldaRa.Resources.Styles.TinyDeviceStyle.SharedInstance);
                return;
            }

            if (IsASmallDevice())
            {
                dictionary.MergedDictionaries.Add(RaldaRa.Resources.Styles.SmallDeviceStyle.SharedInstance);
                return;
            }

            if (IsALargeDevice())
            {
                dictionary.MergedDictionaries.Add(RaldaRa.Resources.Styles.LargeDeviceStyle.SharedInstance);
                return;
            }

            // Fallback for anything between small and large, including screens that are wide but
            // short or narrow but tall.
            dictionary.MergedDictionaries.Add(RaldaRa.Resources.Styles.GeneralDeviceStyle.SharedInstance);
        }

        /// <summary>
        /// The device styles hold OnPlatform&lt;T&gt; entries, which only XAML unwraps; the pages built in
        /// code cast what they read, so each entry is replaced by its value on this platform.
        /// </summary>
        void UnwrapPlatformValues()
        {
            foreach (var style in dictionary.MergedDictionaries)
            {
                foreach (var key in style.Keys.ToList())
                {
                    var type = style[key].GetType();
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(OnPlatform<>))
                        style[key] = type.GetMethod("op_Implicit").Invoke(null, new[] { style[key] });
                }
            }
        }

        public static bool IsASmallDevice()
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var width = System.Math.Min(mainDisplayInfo.Width, mainDisplayInfo.Height);
            var height = System.Math.Max(mainDisplayInfo.Width, mainDisplayInfo.Height);

            // Both sides must fit, so 768x1400 is not small. Width and height are in physical
            // pixels, not device-independent units.
            return (width <= smallWidthResolution && height <= smallHeightResolution);
        }

        public static bool IsALargeDevice()
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var width = System.Math.Min(mainDisplayInfo.Width, mainDisplayInfo.Height);
            var height = System.Math.Max(mainDisplayInfo.Width, mainDisplayInfo.Height);

            // Both sides must reach the limit; 1536x1900 falls through to the general style.
            return (width >= largeWidthResolution && height >= largeHeightResolution);
        }
        public static bool IsATinyDevice()
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var width = System.Math.Min(mainDisplayInfo.Width, mainDisplayInfo.Height);
            var height = System.Math.Max(mainDisplayInfo.Width, mainDisplayInfo.Height);

            return (width <= tinyWidthResolution && height <= tinyHeightResolution);
        }
    }
}
