using RaldaRa.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.MemberProfile
{
    public partial class MemberProfilePage : ContentPage
    {
        /// <summary>
        /// Completed pan events carry no useful TotalX, so the last Running value is kept here for
        /// the open-or-close decision.
        /// </summary>
        private double lastPanX = 0;

        private readonly uint navDuration = 600; //animation duration
        private readonly double openX = -20; //x coordinates for nav when open
        private bool isNavBackdropTapEnabled = true;
        public MemberProfilePage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            // BindingContext must be a MemberProfileViewModel, or the cast yields null and the
            // call throws; the profile reloads on every appearance.
            base.OnAppearing();
            (this.BindingContext as MemberProfileViewModel).GetProfile();
        }
        /// <summary>
        /// Opens the profile for editing on the same, already loaded view model.
        /// </summary>
        private async void Edit_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new EditMemberProfilePage { BindingContext = this.BindingContext });
        }
        /// <summary>
        /// Open or closes the navigation menu when clicking the hamburger menu
        /// </summary>
        private async void Nav_Header_Button_Clicked(object sender, EventArgs e)
        {
            // Opacity doubles as the open state: only a fully faded backdrop counts as closed, so
            // a tap during a partial fade closes the menu.
            if (navigationBackdrop.Opacity == 0)
            {
                //opens the menu
                await NavOpenDrawer();
            }
            else
            {
                //closes the menu
                await NavCloseDrawer();
            }
        }
        /// <summary>
        /// Closes the navigation menu
        /// </summary>
        private async void navigationBackdrop_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (isNavBackdropTapEnabled)
            {
                await NavCloseDrawer();
            }
        }
        private async void NavPanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Running)
            {
                // Backdrop taps are ignored until the drag ends and its animation finishes, so a
                // tap cannot start a second close.
                isNavBackdropTapEnabled = false;

                lastPanX = e.TotalX;

                // Sheet follows the finger from its open position: a TotalX of 50 places it at 30.
                if (e.TotalX > 0)
                {
                    //only follow drags towards the right
                    //add total xto the open coordinate to know where to animate from
                    navigationSheet.TranslationX = openX + e.TotalX;
                }
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                // TotalX of the last Running update, in units: a drag of 150 opens the menu and a
                // drag of 80 closes it.
                if (lastPanX > 110)
                {
                    //open sheet
                    await NavOpenDrawer();
                }
                else
                {
                    //close otherwise
                    await NavCloseDrawer();
                }

                isNavBackdropTapEnabled = true;
            }
        }
        /// <summary>
        /// Opens the menu drawer
        /// </summary>
        private async Task NavOpenDrawer()
        {
            // The backdrop must be visible before fading in, or the fade and its tap handler have
            // no effect.
            navigationBackdrop.IsVisible = true;

            //both animations should happen at the same time
            await Task.WhenAll(
                navigationBackdrop.FadeTo(1, navDuration),
                navigationSheet.TranslateTo(openX, 0, navDuration, Easing.CubicInOut)
            );
        }
        /// <summary>
        /// Closes the menu drawer
        /// </summary>
        private async Task NavCloseDrawer()
        {
            navigationBackdrop.IsVisible = false;

            //both animations should happen at the same time
            await Task.WhenAll(
                navigationBackdrop.FadeTo(0, navDuration),
                navigationSheet.TranslateTo(-900, 0, navDuration, Easing.CubicInOut)
            );
        }
    }
}
