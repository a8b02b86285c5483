/*
 * Code-behind for a dashboard page. Tap handlers push other section pages, and the two detail
 * handlers give their page this page's DashboardViewModel as its binding context. A slide-in
 * drawer is driven by an icon tap, a backdrop tap and a pan gesture, and its open or closed state
 * is read from the backdrop's opacity. OpenDrawer and CloseDrawer fade the backdrop and slide the
 * sheet together. The pan handler blocks backdrop taps while a drag runs and decides on release
 * whether to open or close.
 */
using RaldaRa.ViewModels;
using RaldaRa.Views.Announcements;
using RaldaRa.Views.DailyReading;
using RaldaRa.Views.PrayerCalendar;
using Microsoft.AppCenter.Analytics;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using RaldaRa.Views.Events;

namespace RaldaRa.Views.Dashboard
{
    public partial class DashboardPage : ContentPage
    {
        /// <summary>
        /// Animation length in milliseconds, shared by the fade and the slide in OpenDrawer and
        /// CloseDrawer.
        /// </summary>
        private readonly uint duration = 600;
        /// <summary>
        /// TranslationX of the open sheet. A drag adds its offset to this, so a 50-unit drag puts
        /// the sheet at 30.
        /// </summary>
        private readonly double openX = -20;
        /// <summary>
        /// Holds the last TotalX seen while the pan runs, because the Completed branch decides open
        /// or close from this stored value.
        /// </summary>
        private double lastPanX;
        /// <summary>
        /// Cleared during a pan so a backdrop tap cannot close the drawer mid-drag. It is set again
        /// when the pan completes.
        /// </summary>
        private bool isBackdropTapEnabled = true;

        public DashboardPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            //announcement
            if(announcementAuthor.Text == null)
            {
                announcementDate.IsVisible = false;
            }

            //event
            if(eventLocation.Text == null)
            {
                eventDate.IsVisible = false;
            }

            CheckVersion();
        }

        private void CheckVersion()
        {
            if (VersionTracking.IsFirstLaunchEver)
            {
                return;
            }

            if (VersionTracking.IsFirstLaunchForCurrentVersion)
            {
                return;
            }
        }

        private async void Daily_Reading_Tapped(object sender, EventArgs e)
        {
            // Each section page is wrapped in its own NavigationPage with the bar hidden and
            // pushed onto this page's stack. The next three handlers repeat this pattern.
            NavigationPage navPage = new NavigationPage(new DailyReadingPage());
            NavigationPage.SetHasNavigationBar(navPage, false);

            await Navigation.PushAsync(navPage);
        }

        private async void Prayer_Book_Tapped(object sender, EventArgs e)
        {
            NavigationPage navPage = new NavigationPage(new PrayerCenterPage());
            NavigationPage.SetHasNavigationBar(navPage, false);

            await Navigation.PushAsync(navPage);
        }

        private async void Announcements_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            NavigationPage navPage = new NavigationPage(new AnnouncementsPage());
            NavigationPage.SetHasNavigationBar(navPage, false);

            await Navigation.PushAsync(navPage);
        }

        private async void Events_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            NavigationPage navPage = new NavigationPage(new EventsPage());
            NavigationPage.SetHasNavigationBar(navPage, false);

            await Navigation.PushAsync(navPage);
        }

        private async void Single_Announcement_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // This is the same null check as in OnAppearing: with no author text there is no
            // announcement to open.
            if (announcementAuthor.Text == null)
            {
                return;
            }

            // The detail page shares this page's view model rather than getting its own. The cast
            // throws if BindingContext is of another type.
            var vm = (DashboardViewModel)BindingContext;
            AnnouncementDetailPage announcementDetailPage = new AnnouncementDetailPage();
            announcementDetailPage.BindingContext = vm;

            await Navigation.PushAsync(announcementDetailPage);
        }

        private async void SingleEvent_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (eventLocation.Text == null)
            {
                return;
            }

            var vm = (DashboardViewModel)BindingContext;
            vm.CheckSelectedItem();

            EventDetailPage eventDetailPage = new EventDetailPage();
            eventDetailPage.BindingContext = vm;

            await Navigation.PushAsync(eventDetailPage);
        }

        private async void navigationIcon_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Opacity 0 counts as closed. Any other value, including one partway through a fade,
            // leads to closing.
            if (navigationBackdrop.Opacity == 0)
            {
                await OpenDrawer();
            }
            else
            {
                await CloseDrawer();
            }
        }

        private async void navigationBackdrop_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (isBackdropTapEnabled)
            {
                await CloseDrawer();
            }
        }

        private async void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Running)
            {
                isBackdropTapEnabled = false;
                lastPanX = e.TotalX;

                // Only rightward drags move the sheet. Leftward offsets are still stored in
                // lastPanX.
                if (e.TotalX > 0)
                {
                    navigationSheet.TranslationX = openX + e.TotalX;
                }
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                // Releasing more than 110 units to the right opens the drawer. For example, 120
                // opens it, while 80 or any leftward drag closes it.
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

        private async Task OpenDrawer()
        {
            navigationBackdrop.IsVisible = true;

            // The fade and the slide run at the same time, and the await ends when both have
            // finished.
            await Task.WhenAll(
                navigationBackdrop.FadeTo(1, length: duration),
                navigationSheet.TranslateTo(openX, 0, duration, easing: Easing.CubicInOut)
                );
        }

        private async Task CloseDrawer()
        {
            // The backdrop is hidden at once, before its fade, so it stops covering the page right
            // away.
            navigationBackdrop.IsVisible = false;

            // The sheet slides to -900. A later pan sets TranslationX directly to openX plus the
            // drag offset, so the sheet jumps from here.
            await Task.WhenAll(
                navigationBackdrop.FadeTo(0, length: duration),
                navigationSheet.TranslateTo(-900, 0, duration, easing: Easing.CubicInOut)
                );
        }
    }
}
