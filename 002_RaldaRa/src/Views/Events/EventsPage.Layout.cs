/*
 * Builds the events page in code: a header, category filter buttons and an event list bound to a
 * new EventsViewModel, with a hidden backdrop and an off-screen navigation sheet layered over the
 * same grid.
 */
using System;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Events
{
    public partial class EventsPage : ContentPage
    {
        private Image navigationIcon;
        private Label upperHeaderLabel;
        private Label mainHeaderLabel;
        private Button allButton;
        private Button churchMinistryButton;
        private Button scriptureDistributionButton;
        private CollectionView EventList;
        private BoxView navigationBackdrop;
        private Frame navigationSheet;

        private void InitializeComponent()
        {
            BindingContext = new EventsViewModel();

            var rootGrid = new Grid { ColumnSpacing = -30d };
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GetResource<GridLength>("generalHeaderGridRow") });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70, GridUnitType.Star) });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30, GridUnitType.Star) });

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
            AbsoluteLayout.SetLayoutBounds(headerBackground, new Rectangle(1d, 1d, 1d, 1d));
            AbsoluteLayout.SetLayoutFlags(headerBackground, AbsoluteLayoutFlags.All);
            headerLayout.Children.Add(headerBackground);

            var headerContainer = new StackLayout
            {
                Padding = GetResource<Thickness>("generalHeaderContainerPadding"),
                BackgroundColor = Color.Transparent
            };
            AbsoluteLayout.SetLayoutBounds(headerContainer, new Rectangle(1d, 1d, 1d, 1d));
            AbsoluteLayout.SetLayoutFlags(headerContainer, AbsoluteLayoutFlags.All);

            var headerStack = new StackLayout { BackgroundColor = Color.Transparent };

            navigationIcon = new Image
            {
                HeightRequest = 30d,
                HorizontalOptions = LayoutOptions.Start,
                Source = "navigation_menu_icon.png",
                WidthRequest = 30d
            };
            var navigationIconTap = new TapGestureRecognizer();
            navigationIconTap.Tapped += navigationIcon_GestureRecognizer_Tapped;
            navigationIcon.GestureRecognizers.Add(navigationIconTap);
            headerStack.Children.Add(navigationIcon);

            upperHeaderLabel = new Label
            {
                Margin = new Thickness(0d, 8d, 0d, -8d),
                FontSize = GetResource<double>("generalUpperHeaderLabelFontSize"),
                Opacity = 0.7,
                Style = GetResource<Style>("headerH6Light"),
                Text = Translate("gnUpcoming", "Upcoming"),
                TextTransform = TextTransform.Uppercase
            };
            headerStack.Children.Add(upperHeaderLabel);

            mainHeaderLabel = new Label
            {
                FontSize = GetResource<double>("generalMainHeaderLabelFontSize"),
                Style = GetResource<Style>("headerH1Light"),
                Text = Translate("gnEvents", "Events")
            };
            headerStack.Children.Add(mainHeaderLabel);

            headerContainer.Children.Add(headerStack);
            headerLayout.Children.Add(headerContainer);
            rootGrid.Children.Add(headerLayout);

            // Content
            var contentStack = new StackLayout();
            Grid.SetRow(contentStack, 1);
            Grid.SetColumnSpan(contentStack, 2);

            var filterBar = new StackLayout
            {
                Margin = GetResource<Thickness>("eventFilterButtonMargin"),
                HeightRequest = 40d,
                Orientation = StackOrientation.Horizontal
            };

            allButton = new Button();
            allButton.Clicked += Category_Button_Clicked;
            allButton.FontSize = GetResource<double>("brandFilterButtonFontSize");
            allButton.Style = GetResource<Style>("brandFilterButton");
            allButton.Text = Translate("gnAll", "All");
            filterBar.Children.Add(allButton);

            churchMinistryButton = new Button { BackgroundColor = Color.Transparent };
            churchMinistryButton.Clicked += Category_Button_Clicked;
            churchMinistryButton.FontSize = GetResource<double>("brandFilterButtonFontSize");
            churchMinistryButton.Style = GetResource<Style>("brandFilterButton");
            churchMinistryButton.Text = Translate("gnChurchMinistry", "Church Ministry");
            churchMinistryButton.TextColor = GetResource<Color>("brandBurntOrange");
            filterBar.Children.Add(churchMinistryButton);

            scriptureDistributionButton = new Button { BackgroundColor = Color.Transparent };
            scriptureDistributionButton.Clicked += Category_Button_Clicked;
            scriptureDistributionButton.FontSize = GetResource<double>("brandFilterButtonFontSize");
            scriptureDistributionButton.Style = GetResource<Style>("brandFilterButton");
            scriptureDistributionButton.Text = Translate("gnScriptureDistribution", "Scripture Distribution");
            scriptureDistributionButton.TextColor = GetResource<Color>("brandBurntOrange");
            filterBar.Children.Add(scriptureDistributionButton);

            contentStack.Children.Add(filterBar);

            EventList = new CollectionView
            {
                Margin = GetResource<Thickness>("eventMainContainerMargin"),
                BackgroundColor = Color.Transparent
            };
            EventList.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsListEmpty", converter: GetResource<IValueConverter>("InvertBoolConverter")));
            EventList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Events"));
            EventList.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding("SelectedEvent"));
            EventList.SelectionChanged += EventList_SelectionChanged;
            EventList.SelectionMode = SelectionMode.Single;
            EventList.VerticalOptions = LayoutOptions.FillAndExpand;
            EventList.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical);

            EventList.ItemTemplate = CreateEventItemTemplate();
            contentStack.Children.Add(EventList);

            var noEventsLabel = new Label
            {
                Margin = new Thickness(16d),
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            noEventsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsListEmpty"));
            noEventsLabel.Style = GetResource<Style>("headerH4Base");
            noEventsLabel.Text = Translate("gnNoEventsScheduled", "No Events Scheduled");
            noEventsLabel.TextTransform = TextTransform.Uppercase;
            contentStack.Children.Add(noEventsLabel);

            rootGrid.Children.Add(contentStack);

            // Navigation backdrop
            navigationBackdrop = new BoxView
            {
                IsVisible = false,
                Opacity = 0d,
                Color = Color.FromRgba(0, 0, 0, 75)
            };
            Grid.SetRow(navigationBackdrop, 0);
            Grid.SetRowSpan(navigationBackdrop, 2);
            Grid.SetColumn(navigationBackdrop, 0);
            Grid.SetColumnSpan(navigationBackdrop, 2);
            var backdropTap = new TapGestureRecognizer();
            backdropTap.Tapped += navigationBackdrop_GestureRecognizer_Tapped;
            navigationBackdrop.GestureRecognizers.Add(backdropTap);
            rootGrid.Children.Add(navigationBackdrop);

            // Navigation sheet
            navigationSheet = new Frame
            {
                CornerRadius = 25f,
                TranslationX = -900d
            };
            Grid.SetRow(navigationSheet, 0);
            Grid.SetRowSpan(navigationSheet, 2);
            Grid.SetColumn(navigationSheet, 0);

            var sheetBrush = new LinearGradientBrush { EndPoint = new Point(0d, 1d) };
            sheetBrush.GradientStops.Add(new GradientStop { Offset = 0.1f, Color = Color.FromRgb(0, 54, 69) });
            sheetBrush.GradientStops.Add(new GradientStop { Offset = 1f, Color = Color.FromRgb(41, 96, 113) });
            navigationSheet.Background = sheetBrush;

            var sheetPan = new PanGestureRecognizer();
            sheetPan.PanUpdated += PanGestureRecognizer_PanUpdated;
            navigationSheet.GestureRecognizers.Add(sheetPan);

            var sheetStack = new StackLayout
            {
                Margin = new Thickness(16d, 36d),
                Spacing = 24d
            };
            sheetStack.Children.Add(new NavigationRoutesView());
            navigationSheet.Content = sheetStack;
            rootGrid.Children.Add(navigationSheet);

            Content = rootGrid;
        }

        private static T GetResource<T>(string key)
        {
            // Casts the application resource directly, so a missing key or a wrong type throws.
            return (T)Application.Current.Resources[key];
        }

        private static string Translate(string key, string fallback)
        {
            var extension = new TranslateExtension { Key = key, Fallback = fallback };
            return ((IMarkupExtension<string>)extension).ProvideValue(null);
        }
    }
}
