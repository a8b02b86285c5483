/*
 * Code-behind for a Xamarin.Forms page that shows prayers by date and category, with a slide-in
 * navigation drawer. Date picks and left or right swipes on the scroll container are passed to the
 * PrayerCenterViewModel held in BindingContext, so that binding context must be of that type.
 * Category buttons restyle themselves and scroll to a prayer section. The tap, pan and animation
 * handlers share the duration and openX fields, and they read the backdrop's opacity as the
 * drawer's open or closed state.
 */
using System;
using System.Threading.Tasks;
using RaldaRa.ViewModels;
using Xamarin.Forms;

namespace RaldaRa.Views.PrayerCalendar
{
    public partial class PrayerCenterPage : ContentPage
    {
        /// <summary>
        /// Animation length in milliseconds, used for both the backdrop fade and the sheet slide.
        /// </summary>
        readonly uint duration = 600;
        /// <summary>
        /// Sheet X position when fully open; pan offsets are added to it while dragging.
        /// </summary>
        readonly double openX = -20;
        /// <summary>
        /// Last TotalX seen while a pan is running; the Completed branch decides open or close from
        /// this value.
        /// </summary>
        double lastPanX;
        /// <summary>
        /// Cleared while a pan runs so a backdrop tap during the drag does not close the drawer,
        /// and set again once the pan completes.
        /// </summary>
        bool isBackdropTapEnabled = true;
        public PrayerCenterPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private void PrayerDate_DateSelected(object sender, DateChangedEventArgs e)
        {
            var viewModel = (PrayerCenterViewModel)BindingContext;
            viewModel.ChangeDate(e.NewDate);
        }
        private void CalendarButton_Clicked(object sender, EventArgs e)
        {
            // The chosen date arrives later through PrayerDate_DateSelected.
            PrayerDate.Focus();
        }

        private async void Category_Button_Clicked(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var buttonText = button.Text;
            // The tapped button is filled orange with white text; each branch below resets the
            // other two buttons to transparent with orange text.
            button.BackgroundColor = Color.FromHex("e44b00");
            button.TextColor = Color.FromHex("ffffff");

            if(button == campButton)
            {
                stateButton.BackgroundColor = Color.Transparent;
                stateButton.TextColor = Color.FromHex("e44b00");

                internationalButton.BackgroundColor = Color.Transparent;
                internationalButton.TextColor = Color.FromHex("e44b00");

                // Camp scrolls to member prayers when they are shown, otherwise to church prayers;
                // state likewise prefers widow prayers over officer prayers. None of these scrolls
                // are animated.
                if (campMemberPrayers.IsVisible)
                {
                    await prayerScrollContainer.ScrollToAsync(campMemberPrayers, ScrollToPosition.Start, false);
                }
                else
                {
                    await prayerScrollContainer.ScrollToAsync(campChurchPrayers, ScrollToPosition.Start, false);
                }
            }
            else if(button == stateButton)
            {
                campButton.BackgroundColor = Color.Transparent;
                campButton.TextColor = Color.FromHex("e44b00");

                internationalButton.BackgroundColor = Color.Transparent;
                internationalButton.TextColor = Color.FromHex("e44b00");

                if(stateWidowPrayers.IsVisible)
                {
                    await prayerScrollContainer.ScrollToAsync(stateWidowPrayers, ScrollToPosition.Start, false);
                }
                else
                {
                    await prayerScrollContainer.ScrollToAsync(stateOfficerPrayers, ScrollToPosition.Start, false);
                }
            }
            else
            {
                campButton.BackgroundColor = Color.Transparent;
                campButton.TextColor = Color.FromHex("e44b00");

                stateButton.BackgroundColor = Color.Transparent;
                stateButton.TextColor = Color.FromHex("e44b00");

                await prayerScrollContainer.ScrollToAsync(headquarterPrayers, ScrollToPosition.Start, false);
            }
        }

        private void prayerScrollContainer_SwipeLeft(object sender, EventArgs e)
        {
            var viewModel = (PrayerCenterViewModel)BindingContext;
            viewModel.IncrementDate();
        }

        private void prayerScrollContainer_SwipeRight(object sender, EventArgs e)
        {
            var viewModel = (PrayerCenterViewModel)BindingContext;
            viewModel.DecrementDate();
        }

        async void navigationIcon_GestureRecognizer_Tapped(System.Object sender, EventArgs e)
        {
            // Opacity 0 is read as closed, since CloseDrawer fades to 0 and OpenDrawer to 1; a tap
            // while the fade is still between 0 and 1 closes the drawer.
            if (navigationBackdrop.Opacity == 0)
            {
                await OpenDrawer();
            }
            else
            {
                await CloseDrawer();
            }
        }

        async void navigationBackdrop_GestureRecognizer_Tapped(System.Object sender, EventArgs e)
        {
            if (isBackdropTapEnabled)
            {
                await CloseDrawer();
            }
        }

        async void PanGestureRecognizer_PanUpdated(System.Object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Running)
            {
                isBackdropTapEnabled = false;
                lastPanX = e.TotalX;
                // Only rightward drags move the sheet; for example TotalX 50 places it at -20 + 50
                // = 30.
                if (e.TotalX > 0)
                    navigationSheet.TranslationX = (openX + e.TotalX);
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                // A drag of more than 110 units to the right opens the drawer; for example
                // lastPanX 80 closes it.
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
            // The fade and slide run at the same time, and the await finishes when both have
            // completed.
            await Task.WhenAll(new Task[]
            {
                navigationBackdrop.FadeTo(1, duration),
                navigationSheet.TranslateTo(openX, 0, duration, Easing.CubicInOut)
            });
        }

        async Task CloseDrawer()
        {
            // The backdrop is hidden before its fade starts, and the sheet slides to X = -900.
            navigationBackdrop.IsVisible = false;
            await Task.WhenAll(new Task[]
            {
                navigationBackdrop.FadeTo(0, duration),
                navigationSheet.TranslateTo(-900, 0, duration, Easing.CubicInOut)
            });
        }
    }
}
