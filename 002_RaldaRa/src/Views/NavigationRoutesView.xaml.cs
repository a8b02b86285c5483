/*
 * Side menu that shows a time-based greeting above the stored user name and turns each tap into a
 * page change. The constructor builds the XAML and starts filling the header. Each page handler
 * creates a fresh target page, wraps it in its own NavigationPage with the bar hidden, and pushes
 * it onto this view's navigation stack. Logout ends the session, then makes the login page the
 * app's root.
 */
using System;
using Xamarin.Forms;
using Xamarin.Essentials;
using RaldaRa.Services;

namespace RaldaRa.Views
{
    public partial class NavigationRoutesView : ContentView
    {
        public NavigationRoutesView()
        {
            // This must run first, because it creates the named labels from the XAML that
            // GetHeadersText writes to.
            InitializeComponent();
            // This call is not awaited, since GetHeadersText is async void. The constructor
            // returns before the name is read, so the header fills in after the view appears.
            GetHeadersText();
        }

        private async void GetHeadersText()
        {
            // SecureStorage returns null when no "FullName" entry exists, which leaves the main
            // header label blank.
            navMainHeaderLabel.Text = await SecureStorage.GetAsync("FullName");

            // The local clock hour picks the greeting. Hours 0–11 give morning, 12–16 give
            // afternoon (16:59 is still afternoon), and 17–23 give evening.
            if (DateTime.Now.Hour < 12)
            {
                // The translation key comes with an English fallback string for the service to
                // use.
                navUpperHeaderLabel.Text = Services.Translations.TranslationsService.GetText("gnGoodMorningComma", "Good Morning,", null);
            }
            else if (DateTime.Now.Hour < 17)
            {
                navUpperHeaderLabel.Text = Services.Translations.TranslationsService.GetText("gnGoodAfternoonComma", "Good Afternoon,", null);
            }
            else
            {
                navUpperHeaderLabel.Text = Services.Translations.TranslationsService.GetText("gnGoodEveningComma", "Good Evening,", null);
            }
        }


        async void Home_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // A new page instance is built on every tap, so repeated taps stack separate copies.
            // Hiding the bar on the wrapper keeps a second navigation bar from showing.
            var navigationPage = new NavigationPage(new Views.Dashboard.DashboardPage());
            NavigationPage.SetHasNavigationBar(navigationPage, false);
            await Navigation.PushAsync(navigationPage);
        }

        async void Scripture_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            var navigationPage = new NavigationPage(new Views.DailyReading.DailyReadingPage());
            NavigationPage.SetHasNavigationBar(navigationPage, false);
            await Navigation.PushAsync(navigationPage);
        }

        async void Prayers_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            var navigationPage = new NavigationPage(new Views.PrayerCalendar.PrayerCenterPage());
            NavigationPage.SetHasNavigationBar(navigationPage, false);
            await Navigation.PushAsync(navigationPage);
        }

        async void Events_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            var navigationPage = new NavigationPage(new Views.Events.EventsPage());
            NavigationPage.SetHasNavigationBar(navigationPage, false);
            await Navigation.PushAsync(navigationPage);
        }

        async void Announcements_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            var navigationPage = new NavigationPage(new Views.Announcements.AnnouncementsPage());
            NavigationPage.SetHasNavigationBar(navigationPage, false);
            await Navigation.PushAsync(navigationPage);
        }

        async void Churches_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            var navigationPage = new NavigationPage(new Views.Churches.ChurchSearchPage());
            NavigationPage.SetHasNavigationBar(navigationPage, false);
            await Navigation.PushAsync(navigationPage);
        }

        async void Membership_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            var navigationPage = new NavigationPage(new Views.Members.MembershipListPage());
            NavigationPage.SetHasNavigationBar(navigationPage, false);
            await Navigation.PushAsync(navigationPage);
        }

        async void Settings_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            var navigationPage = new NavigationPage(new Views.Settings.SettingsPage());
            NavigationPage.SetHasNavigationBar(navigationPage, false);
            await Navigation.PushAsync(navigationPage);
        }

        async void Profile_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            var navigationPage = new NavigationPage(new Views.MemberProfile.MemberProfilePage());
            NavigationPage.SetHasNavigationBar(navigationPage, false);
            await Navigation.PushAsync(navigationPage);
        }

        void SelleLio_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // This handler is synchronous and does no navigation. The FAQ display is handed to
            // whatever ISelleLioService implementation DependencyService resolves.
            DependencyService.Get<ISelleLioService>().ShowFAQs();
        }

        async void Logout_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // The API logout runs before the local user info is cleared, and both finish before
            // the page swap.
            await RaltenexAPIClient.LogoutAsync();
            await DependencyService.Get<ISelleLioService>().ClearUserInfoAsync();

            // Replacing MainPage instead of pushing drops the whole navigation stack, so Back
            // cannot return to signed-in pages.
            Application.Current.MainPage = new Views.Login.LoginPage();
        }
    }
}
