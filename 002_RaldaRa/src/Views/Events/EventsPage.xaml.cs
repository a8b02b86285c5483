/*
 * Code-behind for an events list page. Category buttons highlight themselves and ask the bound
 * EventsViewModel to filter the list. Selecting an event pushes a detail page that shares the same
 * view model. A navigation drawer slides in and out on icon taps, backdrop taps and horizontal
 * pans, and its open state is read from the backdrop's opacity.
 */
using RaldaRa.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Events
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventsPage : ContentPage
    {
        // This is for drawer
        readonly uint duration = 600;
        private double lastPanX = 0;
        /// <summary>
        /// X offset where the sheet rests when open; a pan adds its distance to it, so a 50-unit
        /// drag puts the sheet at 30.
        /// </summary>
        private readonly double openX = -20;
        /// <summary>
        /// Cleared while a pan runs so a tap raised during the drag cannot close the drawer;
        /// restored once the pan completes.
        /// </summary>
        private bool isBackdropTapEnabled = true;

        public EventsPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Clearing the selection lets the same event be picked again after returning from the
            // detail page; the resulting SelectionChanged sees null and returns early.
            this.EventList.SelectedItem = null;
        }

        private void Category_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            string filter = button.Text;
            button.BackgroundColor = Color.FromHex("e44b00");
            button.TextColor = Color.FromHex("ffffff");
            // Only the tapped button stays filled; the other two go transparent with accent text.
            // The final else covers any button that is neither allButton nor churchMinistryButton.
            if (button == allButton)
            {
                churchMinistryButton.BackgroundColor = Color.Transparent;
                churchMinistryButton.TextColor = Color.FromHex("e44b00");
                scriptureDistributionButton.BackgroundColor = Color.Transparent;
                scriptureDistributionButton.TextColor = Color.FromHex("e44b00");
            }
            else if (button == churchMinistryButton)
            {
                allButton.BackgroundColor = Color.Transparent;
                allButton.TextColor = Color.FromHex("e44b00");
                scriptureDistributionButton.BackgroundColor = Color.Transparent;
                scriptureDistributionButton.TextColor = Color.FromHex("e44b00");
            }
            else
            {
                allButton.BackgroundColor = Color.Transparent;
                allButton.TextColor = Color.FromHex("e44b00");
                churchMinistryButton.BackgroundColor = Color.Transparent;
                churchMinistryButton.TextColor = Color.FromHex("e44b00");
            }
            // The button's text is passed as the filter string, and the cast throws if
            // BindingContext is not an EventsViewModel.
            EventsViewModel viewModel = (EventsViewModel)BindingContext;
            viewModel.FilterEvents(filter);
        }

        // This is for drawer below
        private async void navigationIcon_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // An opacity of exactly 0 counts as closed; any other value, including one mid-fade,
            // closes the drawer.
            if (navigationBackdrop.Opacity == 0.0)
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

                // Only rightward drags move the sheet, but lastPanX still records leftward totals,
                // which then fall below the threshold and close it.
                if (e.TotalX > 0)
                {
                    navigationSheet.TranslationX = openX + e.TotalX;
                }
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                // A release past 110 units opens the drawer; a 80-unit drag snaps it closed.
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
            // Shown before fading in so the fade is visible.
            navigationBackdrop.IsVisible = true;

            await Task.WhenAll
            (
                navigationBackdrop.FadeTo(1, length: duration),
                navigationSheet.TranslateTo(openX, 0, length: duration, easing: Easing.CubicInOut)
            );
        }

        private async Task CloseDrawer()
        {
            navigationBackdrop.IsVisible = false;

            // The sheet slides to -900, off-screen left, while the backdrop opacity returns to 0
            // for the next icon tap to read.
            await Task.WhenAll
            (
                navigationBackdrop.FadeTo(0, length: duration),
                navigationSheet.TranslateTo(-900, 0, length: duration, easing: Easing.CubicInOut)
            );
        }
        
        private async void EventList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (EventList.SelectedItem == null)
	        {
		        return;
	        }
            EventsViewModel viewModel = (EventsViewModel)BindingContext;
            // The view model is checked before the detail page is created, and that page is then
            // bound to this same instance.
            viewModel.CheckSelectedItem();
            var eventDetailPage = new EventDetailPage();
            eventDetailPage.BindingContext = viewModel;
            await this.Navigation.PushAsync(eventDetailPage);
        }
    }
}
