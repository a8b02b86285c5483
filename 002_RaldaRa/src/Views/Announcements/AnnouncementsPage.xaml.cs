/*
 * Shows the announcement list and a slide-in navigation drawer. Selecting an item pushes a detail
 * page that shares this page's view model. The drawer opens or closes from an icon tap or a
 * horizontal pan, and closes on a backdrop tap. The backdrop's opacity is the only record of
 * whether the drawer is open.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RaldaRa.ViewModels;
using RaldaRa.Services.Translations;
using RaldaRa.Views.Announcements;

namespace RaldaRa.Views.Announcements
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnnouncementsPage : ContentPage
    {
        private readonly uint duration = 600;
        /// <summary>
        /// Horizontal resting position of the sheet when open; a pan offset is added to it.
        /// </summary>
        private readonly double openX = -20;
        double lastPanX;

		private bool isBackdropTapEnabled = true;

		public AnnouncementsPage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Clearing the selection lets the same item be picked again after returning.
            AnnouncmentList.SelectedItem = null;
        }

        private async void AnnouncmentList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection in OnAppearing raises this event too, so a null selection is
            // ignored.
            if (AnnouncmentList.SelectedItem == null)
                return;

            var announcementDetailPage = new AnnouncementDetailPage();
            announcementDetailPage.BindingContext = (AnnouncementsViewModel)BindingContext;
            await Navigation.PushAsync(announcementDetailPage);

        }

        private async void navigationIcon_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (navigationBackdrop.Opacity == 0)
                await OpenDrawer();
            else
                await CloseDrawer();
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
				// Backdrop taps are blocked during a drag and re-enabled only after the release
				// animation ends.
				isBackdropTapEnabled = false;
				lastPanX = e.TotalX;
                // Only rightward drags move the sheet.
                if (e.TotalX > 0)
                    navigationSheet.TranslationX = openX + e.TotalX;
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                // The last running TotalX picks the result: a release after 150 units opens the
                // drawer, after 80 it closes.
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

        async Task OpenDrawer()
        {
			navigationBackdrop.IsVisible = true;
            await Task.WhenAll(
                navigationBackdrop.FadeTo(1, duration),
                navigationSheet.TranslateTo(openX, 0, duration, Easing.CubicInOut)
            );
        }

        async Task CloseDrawer()
        {
            // The backdrop is hidden at once, before its fade-out runs.
            navigationBackdrop.IsVisible = false;
            await Task.WhenAll(
                navigationBackdrop.FadeTo(0, duration),
                navigationSheet.TranslateTo(-900, 0, duration, Easing.CubicInOut)
            );
        }
    }
}
