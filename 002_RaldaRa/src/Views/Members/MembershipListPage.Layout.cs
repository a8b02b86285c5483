/*
 * Builds the membership page in code: a header with a menu icon, Camp/State filter buttons, search
 * bars and member lists bound to the view model, a loading indicator, and a slide-in navigation
 * sheet over a tap-to-close backdrop; only the camp search box and list start visible.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RaldaRa.ViewModels;
using RaldaRa.Services.Translations;
using Microsoft.AppCenter.Analytics;

namespace RaldaRa.Views.Members
{
    public partial class MembershipListPage : ContentPage
    {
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
                ItemTemplate = new DataTemplate(new MembershipItemTemplate().LoadDataTemplate)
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
                ItemTemplate = new DataTemplate(new MembershipItemTemplate().LoadDataTemplate)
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

        /// <summary>
        /// Border is shown only on iOS.
        /// </summary>
        private static BoxView CreateSearchBorder(Thickness margin)
        {
            return new BoxView
            {
                Margin = margin,
                HeightRequest = 5,
                Color = Resource<Color>("brandWhite"),
                IsVisible = Device.RuntimePlatform == Device.iOS
            };
        }

        /// <summary>
        /// A missing key or a value of another type throws.
        /// </summary>
        private static T Resource<T>(string key)
        {
            return (T)Application.Current.Resources[key];
        }

        /// <summary>
        /// Resolves the translation once, without a binding target.
        /// </summary>
        private static string Translate(string key, string fallback)
        {
            var extension = new TranslateExtension { Key = key, Fallback = fallback };
            return ((IMarkupExtension<string>)extension).ProvideValue(null);
        }

        private void Back_Button_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync(false);
        }
    }
}
