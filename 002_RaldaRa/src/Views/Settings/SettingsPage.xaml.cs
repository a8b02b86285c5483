/*
 * Runs a settings page that opens sub-pages from a tapped list, shows the app version and a
 * privacy-policy link, and drives a slide-out navigation drawer. The drawer opens and closes
 * through a tapped icon, a tapped backdrop or a horizontal pan, all of which end in OpenDrawer or
 * CloseDrawer. Backdrop opacity marks whether the drawer counts as open, and isBackdropTapEnabled
 * makes backdrop taps do nothing while a pan is in progress.
 */
using Xamarin.Forms;

namespace RaldaRa.Views.Settings
{
    public partial class SettingsPage : ContentPage
    {
        double lastPanX;

        public SettingsPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            versionLabel.Text = "Version " + Xamarin.Essentials.VersionTracking.CurrentVersion;
        }

        async private void Settings_ItemSelected(object sender, ItemTappedEventArgs e)
        {
            // Items that are not strings, and names not listed below, are ignored.
            if (e.Item is string name)
            {
                switch (name)
                {
                    case "Bible Versions":
                        await Navigation.PushAsync(new BibleVersionsPage());
                        break;
                    case "Languages":
                        await Navigation.PushAsync(new LanguagesPage());
                        break;
                    default:
                        break;
                }
            }
        }

        async private void policyLabel_Clicked(object sender, System.EventArgs e)
        {
            // Opens the policy page in the system-preferred browser rather than inside this page.
            await Xamarin.Essentials.Browser.OpenAsync("http://ministry.example/privacy-policy", Xamarin.Essentials.BrowserLaunchMode.SystemPreferred);
        }

        /// <summary>
        /// Length, in milliseconds, of both the fade and the slide animations.
        /// </summary>
        readonly uint duration = 600;
        /// <summary>
        /// Resting TranslationX of the open sheet, and the base that pan offsets are added to.
        /// </summary>
        readonly double openX = -20;
        bool isBackdropTapEnabled = true;

        async private void navigationIcon_GestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            // Any nonzero opacity counts as open, so a tap during an opening fade closes the
            // drawer.
            if (navigationBackdrop.Opacity == 0)
            {
                await OpenDrawer();
            }
            else
            {
                await CloseDrawer();
            }
        }

        async private void navigationBackdrop_GestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            if (isBackdropTapEnabled)
            {
                await CloseDrawer();
            }
        }

        /// <summary>
        /// Only Running and Completed are handled. lastPanX keeps the latest TotalX seen while
        /// dragging, so the open-or-close choice at Completed rests on the final offset.
        /// </summary>
        async private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Running)
            {
                // Backdrop taps stay disabled from the first Running update until Completed has
                // finished animating.
                isBackdropTapEnabled = false;
                lastPanX = e.TotalX;
                // Only rightward drags move the sheet: TotalX 50 places it at -20 + 50 = 30, while
                // leftward drags leave it where it is.
                if (e.TotalX > 0)
                {
                    navigationSheet.TranslationX = openX + e.TotalX;
                }
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                // A pan that ends more than 110 units to the right snaps the drawer open; any
                // smaller or leftward drag closes it.
                if (lastPanX > 110)
                {
                    await OpenDrawer();
                }
                else
                {
                    await CloseDrawer();
                }

                isBackdropTapEnabled = true;
            }
        }

        async System.Threading.Tasks.Task OpenDrawer()
        {
            // Shown first so the fade-in is visible.
            navigationBackdrop.IsVisible = true;
            await System.Threading.Tasks.Task.WhenAll(
                navigationBackdrop.FadeTo(1, duration),
                navigationSheet.TranslateTo(openX, 0, duration, Easing.CubicInOut)
            );
        }

        async System.Threading.Tasks.Task CloseDrawer()
        {
            // Hidden at once, so the fade-out cannot be seen; only the slide to -900 plays.
            navigationBackdrop.IsVisible = false;
            await System.Threading.Tasks.Task.WhenAll(
                navigationBackdrop.FadeTo(0, duration),
                navigationSheet.TranslateTo(-900, 0, duration, Easing.CubicInOut)
            );
        }
    }
}
