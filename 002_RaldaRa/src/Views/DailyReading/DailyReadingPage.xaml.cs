/*
 * Code-behind for a daily reading page that sends date changes from the picker and from left and
 * right swipes to its DailyReadingViewModel. Morning and evening buttons swap highlight colours
 * and scroll to their reading. A navigation drawer is opened and closed by icon taps, backdrop
 * taps and horizontal pans. The backdrop's opacity serves as the open or closed flag, and pans
 * stop backdrop taps until the drag ends.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using RaldaRa.ViewModels;
using Xamarin.Forms.Xaml;
namespace RaldaRa.Views.DailyReading
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DailyReadingPage : ContentPage
    {
        /// <summary>
        /// The last running pan offset, which the Completed branch reads instead of the event's own
        /// values.
        /// </summary>
        double lastPanX;
        readonly uint duration = 600;
        /// <summary>
        /// Sheet translation when open; a rightward drag of 150 gives TranslationX 130.
        /// </summary>
        readonly double openX = -20;
        bool isBackdropTapEnabled = true;
        /// <summary>
        /// Lets the page be created without arguments by supplying a fresh view model.
        /// </summary>
        public DailyReadingPage() : this(new DailyReadingViewModel())
        {

        }

        public DailyReadingPage(DailyReadingViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;

            //tell the navigation page to not draw a navigation bar. Current heights are roughly:
            //Mid Range Android: 76
            //iPhone X: 88
            NavigationPage.SetHasNavigationBar(this, false);
        }

        void ReadingDate_DateSelected(object sender, DateChangedEventArgs e)
        {
            ((DailyReadingViewModel)BindingContext).ChangeDate(e.NewDate);
        }

        void CalendarButton_Clicked(object sender, EventArgs e)
        {
            // Focusing the picker brings up its date selection, so the button stands in for
            // tapping the picker.
            ReadingDate.Focus();
        }

        void Jump_To_Reading(object sender, EventArgs e)
        {
            Button selectedButton = (Button)sender;

            // Buttons are compared by reference, so any sender other than morningButton is handled
            // as evening.
            if (selectedButton == morningButton)
            {
                //need to use click event as Command has an issue on iOS preventing programatic scrolling (set IsScrollAnimated to false; scrolls to top)
                //https://forums.xamarin.com/discussion/87173/scrollview-scrolltoasync-doesn-t-work
                selectedButton.BackgroundColor = Color.FromHex("e44b00");
                selectedButton.TextColor = Color.FromHex("ffffff");

                eveningButton.BackgroundColor = Color.Transparent;
                eveningButton.TextColor = Color.FromHex("e44b00");

                // Not awaited, so the handler returns while the scroll is still animating.
                readingsScrollView.ScrollToAsync(morningReadingContainer, ScrollToPosition.Start, true);
            }
            else
            {
                selectedButton.BackgroundColor = Color.FromHex("e44b00");
                selectedButton.TextColor = Color.FromHex("ffffff");

                morningButton.BackgroundColor = Color.Transparent;
                morningButton.TextColor = Color.FromHex("e44b00");

                readingsScrollView.ScrollToAsync(eveningReadingContainer, ScrollToPosition.Start, true);
            }
        }

        /// <summary>
        /// Swipe left calls IncrementDate and swipe right calls DecrementDate.
        /// </summary>
        void prayerScrollContainer_SwipeLeft(object sender, EventArgs e)
        {
            ((DailyReadingViewModel)BindingContext).IncrementDate();
        }

        void prayerScrollContainer_SwipeRight(object sender, EventArgs e)
        {
            ((DailyReadingViewModel)BindingContext).DecrementDate();
        }

        async void navigationIcon_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // A tap during an opening fade sees nonzero opacity and closes the drawer.
            if (navigationBackdrop.Opacity == 0)
            {
                await OpenDrawer();
            }
            else
            {
                await CloseDrawer();
            }
        }

        async void navigationBackdrop_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (isBackdropTapEnabled)
            {
                await CloseDrawer();
            }
        }

        async void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Running)
            {
                isBackdropTapEnabled = false; //if we allow touches while the sheet is sliding out, the drawer will get buggy
                lastPanX = e.TotalX;

                // Leftward drags leave the sheet where it is, though they still update lastPanX.
                if (e.TotalX > 0)
                {
                    navigationSheet.TranslationX = openX + e.TotalX;
                }
            }

            else if (e.StatusType == GestureStatus.Completed)
            {
                // A final drag of 150 opens the drawer, while 80 or any leftward drag closes it.
                if (lastPanX > 110)
                {
                    await OpenDrawer();
                }
                else
                {
                    await CloseDrawer();
                }

                // Set only after the awaited animation, so taps stay off until the drawer settles.
                isBackdropTapEnabled = true;
            }
        }

        async Task OpenDrawer()
        {
            // Made visible before fading in, otherwise the fade would not be seen.
            navigationBackdrop.IsVisible = true;

            //https://learn.microsoft.com/en-us/dotnet/api/system.threading.tasks.task.whenall?view=net-7.0
            await Task.WhenAll(
           navigationBackdrop.FadeTo(1, duration),
           navigationSheet.TranslateTo(openX, 0, duration, Easing.CubicInOut)
        );
        }

        async Task CloseDrawer()
        {
            // Hidden at once, so the fade-out is not seen and the backdrop takes no taps during
            // it.
            navigationBackdrop.IsVisible = false;

            // Both animations run together and the task finishes when the slower one does.
            await Task.WhenAll(
            navigationBackdrop.FadeTo(0, duration),
            navigationSheet.TranslateTo(-900, 0, duration, Easing.CubicInOut)
        );
        }
    }
}
