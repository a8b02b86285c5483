/*
 * Lists members in two switchable collections, camp and state, and opens a detail page for a
 * tapped member, with a slide-in navigation sheet over a dimming backdrop. The category buttons
 * swap which search box and list are visible. Selection handling relies on OnAppearing clearing
 * both selections. The drawer is opened by the icon and closed by a backdrop tap or a pan, and all
 * three paths use the same two animation methods, so the backdrop's opacity tells whether the
 * sheet is open.
 */
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RaldaRa.Services.RaltenexAPI.Models;
using System.Threading.Tasks;

namespace RaldaRa.Views.Members
{
    [XamlFilePath("Views/Members/MembershipListPage.xaml")]
    public partial class MembershipListPage : ContentPage
    {
        #region Variables

        /// <summary>
        /// Last horizontal offset seen during a pan; read on release to decide whether the sheet
        /// snaps open or closed.
        /// </summary>
        double lastPanX;
        Image navigationIcon;
        Label mainHeaderLabel;
        Button campButton;
        Button stateButton;
        StackLayout campMemberSearchBox;
        StackLayout stateMemberSearchBox;
        CollectionView campMemberList;
        CollectionView stateMemberList;
        BoxView navigationBackdrop;
        Frame navigationSheet;
        /// <summary>
        /// Animation length in milliseconds, shared by the fade and slide in both directions.
        /// </summary>
        readonly uint duration = 600;
        /// <summary>
        /// Resting X of the open sheet; the closed position is -900, off-screen to the left.
        /// </summary>
        readonly double openX = -20;
        /// <summary>
        /// Cleared while a pan runs so the drag cannot also count as a backdrop tap.
        /// </summary>
        bool isBackdropTapEnabled = true;

        #endregion

        #region Constructors

        public MembershipListPage()
        {
            InitializeComponent();
            // Hides the system bar; this page supplies its own header and navigation icon.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        #endregion

        #region Overridden Functions

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // SelectionChanged fires only when the selection changes, so clearing it here lets the
            // member opened before be tapped again after coming back.
            campMemberList.SelectedItem = null;
            stateMemberList.SelectedItem = null;
        }

        #endregion

        #region UI Events

        private async void MemberList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selections that are not a Member, or that have no IndKey, navigate nowhere.
            var IndKey = (e.CurrentSelection.FirstOrDefault() as Member)?.IndKey;
            if (IndKey != null)
            {
                await Navigation.PushAsync(new MemberDetailPage(IndKey));
            }
        }

        void Category_Button_Clicked(object sender, EventArgs e)
        {
            Button currentSelection = (Button)sender;

            // The tapped button is filled with the accent colour, and the other one is reset to a
            // transparent background with accent text.
            currentSelection.BackgroundColor = Color.FromHex("e44b00");
            currentSelection.TextColor = Color.FromHex("ffffff");

            if (currentSelection == campButton)
            {
                stateButton.BackgroundColor = Color.Transparent;
                stateButton.TextColor = Color.FromHex("e44b00");

                campMemberSearchBox.IsVisible = true;
                stateMemberSearchBox.IsVisible = false;

                campMemberList.IsVisible = true;
                stateMemberList.IsVisible = false;
            }
            else if(currentSelection == stateButton)
            {
                campButton.BackgroundColor = Color.Transparent;
                campButton.TextColor = Color.FromHex("e44b00");

                campMemberSearchBox.IsVisible = false;
                stateMemberSearchBox.IsVisible = true;

                campMemberList.IsVisible = false;
                stateMemberList.IsVisible = true;
            }
        }

        async void navigationIcon_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // A backdrop opacity of 0 means the drawer is closed, because only CloseDrawer fades
            // it to 0.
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
                isBackdropTapEnabled = false;
                lastPanX = e.TotalX;
                // Only rightward drags move the sheet; a leftward drag leaves it in place.
                if (e.TotalX > 0)
                {
                    navigationSheet.TranslationX = openX + e.TotalX;
                }
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                // For example, a 150-unit rightward drag snaps the sheet back to openX. A 50-unit
                // or leftward drag slides it away to -900.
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

        #endregion

        #region Private Methods

        async Task OpenDrawer()
        {
            navigationBackdrop.IsVisible = true;
            // The backdrop is made visible before the fade starts so that the fade can be seen,
            // and the fade and slide run together.
            await Task.WhenAll(
                    navigationBackdrop.FadeTo(1, duration),
                    navigationSheet.TranslateTo(openX, 0, duration, Easing.CubicInOut)
                );
        }

        async Task CloseDrawer()
        {
            navigationBackdrop.IsVisible = false;
            await Task.WhenAll(
                    navigationBackdrop.FadeTo(0, duration),
                    navigationSheet.TranslateTo(-900, 0, duration, Easing.CubicInOut)
                );
        }

        #endregion
    }
}
