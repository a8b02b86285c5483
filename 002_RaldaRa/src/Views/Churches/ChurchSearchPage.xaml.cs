/*
 * Shows churches as a list or a map from a view model, opens a church's detail page when one is
 * selected, and runs two slide-in drawers: a bottom filter sheet and a left navigation menu, each
 * with a backdrop. Each drawer opens and closes from a button, a backdrop tap or a pan. A pan
 * records its last offset in lastPanY or lastPanX while running and reads it on completion.
 * Backdrop taps are turned off for the length of the drag.
 */
using RaldaRa.Services.RaltenexAPI.Models;
using RaldaRa.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChurchSearchPage : ContentPage
    {
        public ChurchSearchPage()
        {
            InitializeComponent();
            // Each list item's template comes from a ChurchItemTemplate that is given this page in
            // parentValues.
            ChurchList.ItemTemplate = new DataTemplate(new ChurchItemTemplate { parentValues = new object[] { this } }.LoadDataTemplate);

            // The view model gets this page's Navigation so it can push pages itself.
            BindingContext = new ChurchSearchViewModel(Navigation);

            // The Map binds neither pins nor centre, so the view model's pins (with their
            // info-window handlers) and position are copied onto it whenever they change.
            ((ChurchSearchViewModel)BindingContext).PropertyChanged += (sender, e) =>
            {
                var vm = (ChurchSearchViewModel)sender;
                if (e.PropertyName == nameof(ChurchSearchViewModel.ChurchPins))
                {
                    // The pins are copied to a list before the hop to the main thread, so the UI
                    // update works from the pins as they stood when the change was raised.
                    var pins = vm.ChurchPins.ToList();
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ChurchMap.Pins.Clear();
                        pins.ForEach(ChurchMap.Pins.Add);
                    });
                }
                else if (e.PropertyName == nameof(ChurchSearchViewModel.MapPosition))
                {
                    // Centres the map on the new position, showing a 25-mile radius around it.
                    ChurchMap.MoveToRegion(MapSpan.FromCenterAndRadius(vm.MapPosition, Distance.FromMiles(25)));
                }
            };

            // The page hides the standard bar and supplies its own navigation drawer instead.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Clearing the selection on return lets the same church be chosen again, because
            // SelectionChanged only fires when the selection actually changes.
            ChurchList.SelectedItem = null;
        }

        async void Church_Selection_Changed(object sender, SelectionChangedEventArgs e)
        {
            // An empty selection, such as the one OnAppearing sets, yields null here, so no page
            // is pushed.
            var selected = (e.CurrentSelection.FirstOrDefault() as Church)?.ChuOrgKey;
            
            if (selected != null)
            {
                await Navigation.PushAsync(new ChurchDetailPage(selected));
            }
        }

        async void AddChurch_Button_Clicked(System.Object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new AddChurchPage());
        }

        void listMapButton_Clicked(System.Object sender, System.EventArgs e)
        {
            (BindingContext as ChurchSearchViewModel).ToggleMap();

            // Whichever of the two buttons was clicked gets a filled orange background with white
            // text, and the other one gets a transparent background with orange text.
            var selected = sender as Button;
            selected.BackgroundColor = Color.FromHex("e44b00");
            selected.TextColor = Color.FromHex("ffffff");

            if (selected == listButton)
            {
                mapButton.BackgroundColor = Color.Transparent;
                mapButton.TextColor = Color.FromHex("e44b00");
            } else
            {
                listButton.BackgroundColor = Color.Transparent;
                listButton.TextColor = Color.FromHex("e44b00");
            }
        }

        // Filter Drawer
        async void Filter_Button_ClickedAsync(System.Object sender, System.EventArgs e)
        {
            // Backdrop opacity serves as the open state: it is only 0 once a close fade has
            // finished, so a click while an animation is still running counts as open and closes
            // the drawer.
            if (Backdrop.Opacity == 0)
            {
                await OpenDrawer();
            } else
            {
                await CloseDrawer();
            }
        }

        // Close menu when backdrop is tapped
        async void Filter_Backdrop_TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // This flag is false while a pan runs, so a tap raised during a drag does not close
            // the drawer.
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
                lastPanY = e.TotalY;

                // Don't allow swipe up to move drawer
                if (e.TotalY > 0)
                {
                    // A positive TotalY is a downward drag. For example, a drag of 50 puts the
                    // sheet at 10 + 50 = 60.
                    BottomSheet.TranslationY = openY + e.TotalY;
                }
            } else if (e.StatusType == GestureStatus.Completed)
            {
                // lastPanY is the last TotalY seen while the pan runs, and Completed never updates
                // it. A drag offset under 110 snaps the drawer back open, anything larger closes
                // it.
                if (lastPanY < 110)
                {
                    // For example, a last offset of 80 reopens the sheet at openY 10, and 150
                    // closes it. Upward drags give negative values, so they also reopen it.
                    await OpenDrawer();
                } else
                {
                    await CloseDrawer();
                }

                isBackdropTapEnabled = true;
            }
        }

        // Animations
        async Task OpenDrawer()
        {
            // Need to show backdrop first to have it behind the filter drawer
            Backdrop.IsVisible = true;

            // The fade and the slide run at the same time, and the method finishes only when both
            // are done.
            await Task.WhenAll(
                Backdrop.FadeTo(1, duration),
                BottomSheet.TranslateTo(0, openY, duration, Easing.CubicInOut)
            );
        }

        async Task CloseDrawer()
        {
            // The backdrop is hidden at once, before the sheet finishes sliding down to Y 1000.
            Backdrop.IsVisible = false;

            await Task.WhenAll(
                Backdrop.FadeTo(0, duration),
                BottomSheet.TranslateTo(0, 1000, duration, Easing.CubicInOut)
            );
        }

        void Support_Level_Button_Clicked(object sender, EventArgs e)
        {
            // Shows or hides the support level info popup on each press.
            popupSupportLevelView.IsVisible = !popupSupportLevelView.IsVisible;
        }

        void Rank_Button_Clicked(object sender, EventArgs e)
        {
            // Shows or hides the rank info popup on each press.
            popupRankInfoView.IsVisible = !popupRankInfoView.IsVisible;
        }

        async void Apply_Filters_Button_Clicked(System.Object sender, System.EventArgs e)
        {
            (BindingContext as ChurchSearchViewModel).ApplySelectedFilters();
            // Filters are applied in the view model before the drawer animates shut.
            await CloseDrawer();
        }

        async void Reset_Filters_Button_Clicked(System.Object sender, System.EventArgs e)
        {
            (BindingContext as ChurchSearchViewModel).ResetFilters();
            await CloseDrawer();
        }

        void Filter_Pill_TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // The pill's label text is the key passed to the view model to remove that filter.
            var selectedPill = sender as Label;
            (BindingContext as ChurchSearchViewModel).RemoveFilter(selectedPill.Text);
        }

        // Navigation Menu
        async void navigationIcon_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // Uses the same opacity-as-state check as the filter drawer.
            if (navigationBackdrop.Opacity == 0)
            {
                await NavOpenDrawer();
            }
            else
            {
                await NavCloseDrawer();
            }
        }

        // Close menu when backdrop is tapped
        async void navigationBackdrop_GestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            if (isNavBackdropTapEnabled)
            {
                await NavCloseDrawer();
            }
        }

        async void NavPanGestureRecognizer_PanUpdated(Object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Running)
            {
                isNavBackdropTapEnabled = false;
                // Same rule as the filter drawer, mirrored horizontally: the last TotalX is kept.
                lastPanX = e.TotalX;

                // Don't allow swipe left to move drawer
                if (e.TotalX > 0)
                {
                    // openX is -20, so a rightward drag of 30 places the menu at 10.
                    navigationSheet.TranslationX = openX + e.TotalX;
                }
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                // This runs the other way from the filter drawer: a drag offset over 110 keeps
                // the menu open and anything else closes it.
                if (lastPanX > 110)
                {
                    // For example, a last offset of 150 settles the menu back at -20, while 60, or
                    // any leftward drag, closes it.
                    await NavOpenDrawer();
                }
                else
                {
                    await NavCloseDrawer();
                }

                isNavBackdropTapEnabled = true;
            }
        }

        // Animations
        async Task NavOpenDrawer()
        {
            // Need to show backdrop first to have it behind the navigation drawer
            navigationBackdrop.IsVisible = true;

            await Task.WhenAll(
                navigationBackdrop.FadeTo(1, navDuration),
                navigationSheet.TranslateTo(openX, 0, navDuration, Easing.CubicInOut)
                );
        }

        async Task NavCloseDrawer()
        {
            // The backdrop is hidden before the menu slides off to X -900.
            navigationBackdrop.IsVisible = false;

            await Task.WhenAll(
                navigationBackdrop.FadeTo(0, navDuration),
                navigationSheet.TranslateTo(-900, 0, navDuration, Easing.CubicInOut)
                );
        }
        
        // Filter Drawer Properties
        readonly uint duration = 500;
        /// <summary>
        /// This is the sheet's resting Y offset when open. CloseDrawer moves it to 1000.
        /// </summary>
        readonly double openY = 10;
        bool isBackdropTapEnabled = true;

        /// <summary>
        /// Holds the last vertical pan offset from the Running state, which the Completed branch
        /// uses to decide whether to snap open or close.
        /// </summary>
        double lastPanY;

        // Navigation Menu Properties
        readonly uint navDuration = 600;
        /// <summary>
        /// This is the menu's resting X offset when open. NavCloseDrawer moves it to -900.
        /// </summary>
        readonly double openX = -20;
        bool isNavBackdropTapEnabled = true;

        /// <summary>
        /// Holds the last horizontal pan offset from the Running state, which the Completed branch
        /// compares against 110.
        /// </summary>
        double lastPanX;
    }
}
