using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RaldaRa.ViewModels;
using RaldaRa.Services.Translations;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using RaldaRa.Models.Members;
using Microsoft.AppCenter.Analytics;

namespace RaldaRa.Views.Members
{
    public partial class MembershipListPage : ContentPage
    {
        bool taskRunning = false;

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

        public MembershipListPage()
        {
            InitializeComponent();
            // This replaces the view model that InitializeComponent already set, so the bindings
            // resolve against this second instance.
            BindingContext = new MembershipListViewModel();
        }

        private void InitializeComponent()
        {
            BindingContext = new MembershipListViewModel();

            var mainGrid = new Grid { ColumnSpacing = -30 };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = Resource<GridLength>("generalHeaderGridRow") });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30, GridUnitType.Star) });

            // Header
            var headerLayout = new AbsoluteLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
            Grid.SetRow(headerLayout, 0);
            Grid.SetColumn(headerLayout, 0);
            Grid.SetColumnSpan(headerLayout, 2);

            var headerBackground = new Image
            {
                Aspect = Aspect.Fill,
                Source = "header_background.png"
            };
            AbsoluteLayout.SetLayoutBounds(headerBackground, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(headerBackground, AbsoluteLayoutFlags.All);
            headerLayout.Children.Add(headerBackground);

            var headerContainer = new StackLayout
            {
                Padding = Resource<Thickness>("generalHeaderContainerPadding"),
                BackgroundColor = Color.Transparent
            };
            AbsoluteLayout.SetLayoutBounds(headerContainer, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(headerContainer, AbsoluteLayoutFlags.All);

            var headerContent = new StackLayout { BackgroundColor = Color.Transparent };

            navigationIcon = new Image
            {
                HeightRequest = 30,
                HorizontalOptions = LayoutOptions.Start,
                Source = "navigation_menu_icon.png",
                WidthRequest = 30
            };
            var navigationIconTap = new TapGestureRecognizer();
            navigationIconTap.Tapped += navigationIcon_GestureRecognizer_Tapped;
            navigationIcon.GestureRecognizers.Add(navigationIconTap);
            headerContent.Children.Add(navigationIcon);

            mainHeaderLabel = new Label
            {
                Margin = new Thickness(0, 8),
                FontSize = Resource<double>("generalMainHeaderLabelFontSize"),
                Style = Resource<Style>("headerH1Light"),
                Text = Translate("gnMembership", "Membership")
            };
            headerContent.Children.Add(mainHeaderLabel);

            headerContainer.Children.Add(headerContent);
            headerLayout.Children.Add(headerContainer);
            mainGrid.Children.Add(headerLayout);

            // Body
            var bodyLayout = new StackLayout();
            Grid.SetRow(bodyLayout, 1);
            Grid.SetColumnSpan(bodyLayout, 2);

            var categoryButtons = new StackLayout
            {
                Margin = new Thickness(16, 0),
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal
            };

            campButton = new Button
            {
                FontSize = Resource<double>("brandFilterButtonFontSize"),
                Style = Resource<Style>("brandFilterButton"),
                Text = Translate("gnCamp", "Camp")
            };
            campButton.Clicked += Category_Button_Clicked;
            categoryButtons.Children.Add(campButton);

            stateButton = new Button
            {
                BackgroundColor = Color.Transparent,
                FontSize = Resource<double>("brandFilterButtonFontSize"),
                Style = Resource<Style>("brandFilterButton"),
                Text = Translate("gnState", "State"),
                TextColor = Resource<Color>("brandBurntOrange")
            };
            stateButton.Clicked += Category_Button_Clicked;
            categoryButtons.Children.Add(stateButton);

            bodyLayout.Children.Add(categoryButtons);

            campMemberSearchBox = new StackLayout
            {
                Margin = new Thickness(0),
                HeightRequest = 70,
                Spacing = 0
            };
            var campSearchBar = new SearchBar
            {
                Margin = new Thickness(8, 0, 8, -2),
                Placeholder = Translate("gnSearchByNameOrCity", "search by name or city"),
                TextColor = Resource<Color>("semanticGray")
            };
            campSearchBar.SetBinding(SearchBar.SearchCommandProperty, "SearchCampMembersCommand");
            campSearchBar.SetBinding(SearchBar.TextProperty, "CampSearchText");
            campMemberSearchBox.Children.Add(campSearchBar);
            campMemberSearchBox.Children.Add(CreateSearchBorder(new Thickness(0, -69, 0, 0)));
            campMemberSearchBox.Children.Add(CreateSearchBorder(new Thickness(0, 65, 0, 0)));
            bodyLayout.Children.Add(campMemberSearchBox);

            stateMemberSearchBox = new StackLayout
            {
                Margin = new Thickness(0),
                HeightRequest = 70,
                IsVisible = false,
                Spacing = 0
            };
            var stateSearchBar = new SearchBar
            {
                Margin = new Thickness(8, 0, 8, -2),
                Placeholder = Translate("gnSearchByNameCityOrCamp", "search by name, city, or camp"),
                TextColor = Resource<Color>("semanticGray")
            };
            stateSearchBar.SetBinding(SearchBar.SearchCommandProperty, "SearchStateMembersCommand");
            stateSearchBar.SetBinding(SearchBar.TextProperty, "StateSearchText");
            stateMemberSearchBox.Children.Add(stateSearchBar);
            stateMemberSearchBox.Children.Add(CreateSearchBorder(new Thickness(0, -69, 0, 0)));
            stateMemberSearchBox.Children.Add(CreateSearchBorder(new Thickness(0, 65, 0, 0)));
            bodyLayout.Children.Add(stateMemberSearchBox);

            var loadingLayout = new StackLayout();
            loadingLayout.SetBinding(VisualElement.IsVisibleProperty, "MembersLoading");
            var loadingIndicator = new ActivityIndicator
            {
                Margin = new Thickness(16),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Color = Resource<Color>("brandBurntOrange")
            };
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "MembersLoading");
            loadingLayout.Children.Add(loadingIndicator);
            bodyLayout.Children.Add(loadingLayout);

            campMemberList = new CollectionView
            {
                Margin = new Thickness(16, 0),
                BackgroundColor = Color.Transparent,
                SelectionMode = SelectionMode.Single,
                ItemTemplate = new DataTemplate(LoadCampMemberTemplate)
            };
            campMemberList.SetBinding(ItemsView.ItemsSourceProperty, "FilteredCampMembers");
            campMemberList.SelectionChanged += MemberList_SelectionChanged;
            bodyLayout.Children.Add(campMemberList);

            stateMemberList = new CollectionView
            {
                Margin = new Thickness(16, 0),
                BackgroundColor = Color.Transparent,
                IsVisible = false,
                SelectionMode = SelectionMode.Single,
                ItemTemplate = new DataTemplate(LoadStateMemberTemplate)
            };
            stateMemberList.SetBinding(ItemsView.ItemsSourceProperty, "FilteredStateMembers");
            stateMemberList.SelectionChanged += MemberList_SelectionChanged;
            bodyLayout.Children.Add(stateMemberList);

            mainGrid.Children.Add(bodyLayout);

            // Navigation
            navigationBackdrop = new BoxView
            {
                IsVisible = false,
                Opacity = 0,
                Color = Color.FromRgba(0, 0, 0, 75)
            };
            Grid.SetRow(navigationBackdrop, 0);
            Grid.SetRowSpan(navigationBackdrop, 2);
            Grid.SetColumn(navigationBackdrop, 0);
            Grid.SetColumnSpan(navigationBackdrop, 2);
            var backdropTap = new TapGestureRecognizer();
            backdropTap.Tapped += navigationBackdrop_GestureRecognizer_Tapped;
            navigationBackdrop.GestureRecognizers.Add(backdropTap);
            mainGrid.Children.Add(navigationBackdrop);

            var sheetBrush = new LinearGradientBrush { EndPoint = new Point(0, 1) };
            sheetBrush.GradientStops.Add(new GradientStop { Offset = 0.1f, Color = Color.FromHex("#003645") });
            sheetBrush.GradientStops.Add(new GradientStop { Offset = 1f, Color = Color.FromHex("#296071") });

            navigationSheet = new Frame
            {
                CornerRadius = 25,
                TranslationX = -900,
                Background = sheetBrush
            };
            Grid.SetRow(navigationSheet, 0);
            Grid.SetRowSpan(navigationSheet, 2);
            Grid.SetColumn(navigationSheet, 0);
            var sheetPan = new PanGestureRecognizer();
            sheetPan.PanUpdated += PanGestureRecognizer_PanUpdated;
            navigationSheet.GestureRecognizers.Add(sheetPan);

            var sheetContent = new StackLayout { Margin = new Thickness(16, 36) };
            sheetContent.Children.Add(new NavigationRoutesView());
            navigationSheet.Content = sheetContent;
            mainGrid.Children.Add(navigationSheet);

            Content = mainGrid;
        }

        private static BoxView CreateSearchBorder(Thickness margin)
        {
            // These thin bars are shown only on iOS.
            return new BoxView
            {
                Margin = margin,
                HeightRequest = 5,
                Color = Resource<Color>("brandWhite"),
                IsVisible = Device.RuntimePlatform == Device.iOS
            };
        }

        private static T Resource<T>(string key)
        {
            // The key must exist in the application resources and hold a value of type T, or the
            // cast throws.
            return (T)Application.Current.Resources[key];
        }

        private static string Translate(string key, string fallback)
        {
            var extension = new TranslateExtension { Key = key, Fallback = fallback };
            return ((IMarkupExtension<string>)extension).ProvideValue(null);
        }

        private void Back_Button_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync(false);
        }

        private void Category_Button_Clicked(object sender, EventArgs e)
        {
            // Any sender other than the camp button shows the state list; exactly one search box
            // and list pair is visible at a time.
            if (sender == campButton)
            {
                campMemberSearchBox.IsVisible = true;
                campMemberList.IsVisible = true;
                stateMemberSearchBox.IsVisible = false;
                stateMemberList.IsVisible = false;
            }
            else
            {
                campMemberSearchBox.IsVisible = false;
                campMemberList.IsVisible = false;
                stateMemberSearchBox.IsVisible = true;
                stateMemberList.IsVisible = true;
            }
        }

        private void MemberList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With single selection, the first item of CurrentSelection is the member just tapped.
            var member = e.CurrentSelection[0] as Member;
            Navigation.PushModalAsync(new MembershipDetailPage(member));
        }

        private async void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {

            // On Android, pan updates are ignored while the snap-back animation runs, so a new
            // drag cannot fight the TranslateTo in progress.
            if (Device.OS == TargetPlatform.Android && taskRunning) return;

            switch (e.StatusType)
            {
                case GestureStatus.Completed:

                    // The sheet hides once it has been dragged more than a fifth of the page
                    // width; a shorter drag snaps it back open. For example, on a 400-wide page, a
                    // drag that leaves TranslationX at -100 closes it, while -60 reopens it.
                    if (Math.Abs(-navigationSheet.TranslationX) > (Width * 0.2))
                    {
                        await MacroHelper.FadeOut(navigationBackdrop, navigationSheet);
                    }
                    else
                    {
                        taskRunning = true;
                        var animationTime = 1000;

                        if (Device.OS == TargetPlatform.Android)
                        {
                            // Android gets a fourfold longer snap-back; the backdrop fades in over
                            // half of whichever duration applies.
                            animationTime = 4000;
                        }

                        navigationBackdrop.FadeTo(1, (uint)animationTime / 2, Easing.CubicOut);
                        await navigationSheet.TranslateTo(-navigationIcon.WidthRequest / 2, navigationSheet.TranslationY, (uint)animationTime, Easing.CubicOut);
                        navigationBackdrop.InputTransparent = false;

                        taskRunning = false;
                    }
                    break;
                default:
                    // Every non-final pan update moves the sheet by the total drag distance,
                    // counted from where the gesture started.
                    navigationSheet.TranslationX = e.TotalX;
                    break;
            }
        }

        private async void navigationBackdrop_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            await MacroHelper.FadeOut((BoxView)sender, navigationSheet);
        }

        private void navigationIcon_GestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ((MembershipListViewModel)BindingContext).editSV_Tapped();
        }
    }
}
