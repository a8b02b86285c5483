/*
 * Drives a church search screen in which four pickers each filter the church list by one
 * criterion, with only one picker active at a time. A picker change clears the other three, passes
 * the chosen value to GetChurchs and, for support level and rank, also updates ChurchMap. Android
 * navigation buttons ask App.ViewModel for nearest churches under a fixed category key and hand
 * the result to Helper.OpenGoogleMaps. Filter pills, built from a code-made DataTemplate, remove
 * their text from the shared filters list when tapped, then reload pins and give ChurchMap a copy
 * of that list.
 */
using RaldaRa.Services;
using RaldaRa.Services.Churches;
using RaldaRa.ViewModels.Churches;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChurchSearchPage : ContentPage
    {
        /// <summary>
        /// Active filter texts; pill taps remove entries from it, and the remaining list is copied
        /// to ChurchMap.Filters.
        /// </summary>
        private List<string> filters;
        public ChurchSearchPage()
        {
            // Builds the XAML-declared pickers, popup views and map that every handler below
            // reads.
            InitializeComponent();
        }

        private void Back_Button_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        private void PopUp_Tapped(object sender, EventArgs e)
        {
            // A tap on the popup area dismisses both popups at once.
            ClosePopup();
            CloseRankPopup();
        }

        private void SupportLevelIcon_Clicked(object sender, EventArgs e)
        {
            // Both popups are closed first so that the support-level popup is the only one left
            // visible.
            ClosePopup();
            CloseRankPopup();
            popupSupportLevelView.IsVisible = true;
        }

        private async void AndroidNavigationHelper_GetAllNearestChurches_ClicedAsync(object sender, EventArgs e)
        {
            // The key string is the only thing that differs between this and the following
            // navigation handlers.
            var list = await App.ViewModel.GetNearestChurches("all");
            // ToList turns the returned sequence into the list form that OpenGoogleMaps is given.
            await Helper.OpenGoogleMaps(list.ToList());
        }

        private async void AndroidNavigationHelper_GetMaturityNextStepChurches_ClicedAsync(object sender, EventArgs e)
        {
            var list = await App.ViewModel.GetNearestChurches("maturityNextStep");
            await Helper.OpenGoogleMaps(list.ToList());
        }

        private async void AndroidNavigationHelper_GetMaturityPlaceToJoinChurches_ClicedAsync(object sender, EventArgs e)
        {
            var list = await App.ViewModel.GetNearestChurches("maturityPlaceToJoin");
            await Helper.OpenGoogleMaps(list.ToList());
        }

        private async void AndroidNavigationHelper_GetStatusAlmostReadyChurches_ClicedAsync(object sender, EventArgs e)
        {
            var list = await App.ViewModel.GetNearestChurches("statusAlmostReady");
            await Helper.OpenGoogleMaps(list.ToList());
        }

        private async void AndroidNavigationHelper_GetStatusStartingChurches_ClicedAsync(object sender, EventArgs e)
        {
            var list = await App.ViewModel.GetNearestChurches("statusStarting");
            await Helper.OpenGoogleMaps(list.ToList());
        }

        private async void AndroidNavigationHelper_GetStatusFullyAccepted_ClicedAsync(object sender, EventArgs e)
        {
            var list = await App.ViewModel.GetNearestChurches("statusFullyAccepted");
            await Helper.OpenGoogleMaps(list.ToList());
        }

        private void SupportLevelPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ResetOtherPickers sets SelectedIndex to -1, which raises this event again; returning
            // here stops that cascade and avoids reading Items at index -1.
            if (supportLevelPicker.SelectedIndex < 0) return;
            var filterValue = supportLevelPicker.Items[supportLevelPicker.SelectedIndex];
            // 0 is this picker's slot in ResetOtherPickers, so only the other three are cleared.
            ResetOtherPickers(0);
            GetChurchs(new string[] { filterValue });
            ChurchMap.SupportLevelMap(filterValue);
        }
        private void RankPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rankPicker.SelectedIndex < 0) return;
            var filterValue = rankPicker.Items[rankPicker.SelectedIndex];
            ResetOtherPickers(1);
            // The map gets the picker's display text before the switch rewrites filterValue.
            ChurchMap.RankMap(filterValue);
            // Maps a rank label to the text of a CCCChurchVisited value; a label matching no case
            // is passed to GetChurchs unchanged.
            switch (filterValue)
            {
                case RankType.Starting:
                    filterValue = CCCChurchVisited.ChurchStarting.ToString();
                    break;
                case RankType.AlmostReady:
                    filterValue = CCCChurchVisited.ChurchAlmostReady.ToString();
                    break;
                case RankType.FullyAccepted:
                    filterValue = CCCChurchVisited.ChurchFullyAccepted.ToString();
                    break;
                case RankType.MaturityNextStep:
                    filterValue = CCCChurchVisited.MaturityNextStep.ToString();
                    break;
                case RankType.MaturityPlaceToJoin:
                    filterValue = CCCChurchVisited.MaturityPlaceToJoin.ToString();
                    break;
            }
            GetChurchs(new string[] { filterValue });
        }
        private void VisitPeriodPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (visitPeriodPicker.SelectedIndex < 0) return;
            var filterValue = visitPeriodPicker.Items[visitPeriodPicker.SelectedIndex];
            // 2 keeps the visit-period picker and clears the rest.
            ResetOtherPickers(2);
            GetChurchs(new string[] { filterValue });
        }
        private void PresentationPeriodPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (presentationPeriodPicker.SelectedIndex < 0) return;
            var filterValue = presentationPeriodPicker.Items[presentationPeriodPicker.SelectedIndex];
            // 3 keeps the presentation-period picker and clears the rest.
            ResetOtherPickers(3);
            GetChurchs(new string[] { filterValue });
        }
        /// <summary>
        /// Slots are 0 support level, 1 rank, 2 visit period and 3 presentation period; any other
        /// value clears all four. Restoring each Title makes the empty picker show its placeholder
        /// again.
        /// </summary>
        private void ResetOtherPickers(int exclude)
        {
            if (exclude != 0)
            {
                supportLevelPicker.SelectedIndex = -1;
                supportLevelPicker.Title = "Support Level";
            }
            if (exclude != 1)
            {
                rankPicker.SelectedIndex = -1;
                rankPicker.Title = "Rank";
            }
            if (exclude != 2)
            {
                visitPeriodPicker.SelectedIndex = -1;
                visitPeriodPicker.Title = "Visit Period";
            }
            if (exclude != 3)
            {
                presentationPeriodPicker.SelectedIndex = -1;
                presentationPeriodPicker.Title = "Presentation Period";
            }
        }
        private void Filter_Pill_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Expects the tapped element to be a Grid whose first child is an Image and whose
            // second child is a Label holding the filter text.
            Image keyImage = (Image)((sender as Grid).Children[0]);
            if (keyImage.IsVisible)
            {

                // List.Remove drops the first matching entry and does nothing if the text is
                // absent.
                filters.Remove(((Label)((Grid)sender).Children[1]).Text);
                LoadPins(filters);
            }
            // A new list is handed over even when nothing was removed, so later changes to filters
            // do not alter the map's copy.
            ChurchMap.Filters = new List<string>(filters);
        }

        private DataTemplate CreateFilterPillTemplate()
        {
            // Each pill is bound to one string item; the factory runs per item, so every pill gets
            // its own tap recognizer.
            return new DataTemplate(() =>
            {
                var tapGesture = new TapGestureRecognizer();
                tapGesture.Tapped += Filter_Pill_TapGestureRecognizer_Tapped;

                // Font size and style are looked up when the template creates a pill, and the
                // casts require the resources to be a double and a Style.
                var label = new Label
                {
                    FontSize = (double)FindStaticResource("churchListLabelFontSize"),
                    HorizontalTextAlignment = TextAlignment.Center,
                    Style = (Style)FindStaticResource("labelsSmallDark")
                };
                label.SetBinding(Label.TextProperty, ".");
                label.GestureRecognizers.Add(tapGesture);

                var frame = new Frame
                {
                    Margin = new Thickness(2),
                    Padding = new Thickness(10, 5),
                    CornerRadius = 14,
                    HasShadow = false,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Content = label
                };

                var layout = new StackLayout();
                layout.Children.Add(frame);
                return layout;
            });
        }

        private object FindStaticResource(string key)
        {
            // Page resources take priority over application resources.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            // If the key is found in neither dictionary, this indexer throws instead of returning
            // null.
            return Application.Current.Resources[key];
        }
    }
}
