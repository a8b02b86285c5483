/*
 * Builds the daily reading page's controls in code rather than XAML. A two-row grid holds a header
 * with the menu icon and a tappable date label over a hidden date picker. Below it sit morning and
 * evening filter buttons and swipeable chapter lists bound to the view model. A navigation sheet
 * lies over a backdrop that can be tapped. Styles, sizes and text come from application resources
 * and translations while the tree is built.
 */
using System;
using System.Threading.Tasks;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.DailyReading
{
    public partial class DailyReadingPage : ContentPage
    {
        #region Layout

        private Image navigationIcon;
        private Label upperHeaderLabel;
        private Label mainHeaderCalendarButton;
        private DatePicker ReadingDate;
        private Button morningButton;
        private Button eveningButton;
        private SwipingScrollView readingsScrollView;
        private Frame morningReadingContainer;
        private Frame eveningReadingContainer;
        private BoxView navigationBackdrop;
        /// <summary>
        /// Created at TranslationX -900, so it sits off to the left of its cell until moved.
        /// </summary>
        private Frame navigationSheet;

        private void InitializeComponent()
        {
            var pageGrid = new Grid { ColumnSpacing = -30.0 };
            pageGrid.RowDefinitions.Add(new RowDefinition { Height = GetResource<GridLength>("generalHeaderGridRow") });
            pageGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            pageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70, GridUnitType.Star) });
            pageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30, GridUnitType.Star) });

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
                Padding = GetResource<Thickness>("generalHeaderContainerPadding"),
                BackgroundColor = Color.Transparent
            };
            AbsoluteLayout.SetLayoutBounds(headerContainer, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(headerContainer, AbsoluteLayoutFlags.All);

            var headerContent = new StackLayout { BackgroundColor = Color.Transparent };

            navigationIcon = new Image
            {
                HeightRequest = 30,
                WidthRequest = 30,
                HorizontalOptions = LayoutOptions.Start,
                Source = "navigation_menu_icon.png"
            };
            var navigationIconTap = new TapGestureRecognizer();
            navigationIconTap.Tapped += navigationIcon_GestureRecognizer_Tapped;
            navigationIcon.GestureRecognizers.Add(navigationIconTap);
            headerContent.Children.Add(navigationIcon);

            upperHeaderLabel = new Label
            {
                Margin = new Thickness(0, 8, 0, -8),
                FontSize = GetResource<double>("generalUpperHeaderLabelFontSize"),
                Opacity = 0.7,
                Style = GetResource<Style>("headerH6Light"),
                Text = Translate("gnDailyBibleReading", "Daily Bible Reading"),
                TextTransform = TextTransform.Uppercase
            };
            headerContent.Children.Add(upperHeaderLabel);

            var calendarRow = new StackLayout { Orientation = StackOrientation.Horizontal };
            var calendarTap = new TapGestureRecognizer();
            calendarTap.Tapped += CalendarButton_Clicked;
            calendarRow.GestureRecognizers.Add(calendarTap);

            var calendarLabelStack = new StackLayout();
            mainHeaderCalendarButton = new Label
            {
                Margin = new Thickness(0, 0, 0, -8),
                FontSize = GetResource<double>("generalMainHeaderLabelFontSize"),
                Style = GetResource<Style>("headerH1Light")
            };
            mainHeaderCalendarButton.SetBinding(Label.TextProperty,
                new Binding("ReadingDate", converter: GetResource<IValueConverter>("DatetimeToMonthAndDayConverter")));
            calendarLabelStack.Children.Add(mainHeaderCalendarButton);
            calendarLabelStack.Children.Add(new BoxView
            {
                HeightRequest = 1,
                Color = GetResource<Color>("brandWhite")
            });
            calendarRow.Children.Add(calendarLabelStack);

            ReadingDate = new DatePicker
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                IsVisible = false
            };
            ReadingDate.DateSelected += ReadingDate_DateSelected;
            calendarRow.Children.Add(ReadingDate);

            headerContent.Children.Add(calendarRow);
            headerContainer.Children.Add(headerContent);
            headerLayout.Children.Add(headerContainer);
            pageGrid.Children.Add(headerLayout);

            // Readings
            var readingSection = new StackLayout { Spacing = 0 };
            Grid.SetRow(readingSection, 1);
            Grid.SetColumnSpan(readingSection, 2);

            var filterButtons = new StackLayout
            {
                Margin = GetResource<Thickness>("readingFilterButtonMargin"),
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal
            };

            morningButton = new Button
            {
                FontSize = GetResource<double>("brandFilterButtonFontSize"),
                Style = GetResource<Style>("brandFilterButton"),
                Text = Translate("gnMorning", "Morning")
            };
            morningButton.Clicked += Jump_To_Reading;
            filterButtons.Children.Add(morningButton);

            eveningButton = new Button
            {
                BackgroundColor = Color.Transparent,
                FontSize = GetResource<double>("brandFilterButtonFontSize"),
                Style = GetResource<Style>("brandFilterButton"),
                Text = Translate("gnEvening", "Evening"),
                TextColor = GetResource<Color>("brandBurntOrange")
            };
            eveningButton.SetBinding(Element.ClassIdProperty, "DailyReading.EveningReadingQuery");
            eveningButton.Clicked += Jump_To_Reading;
            filterButtons.Children.Add(eveningButton);

            readingSection.Children.Add(filterButtons);

            var versesLoadingIndicator = new ActivityIndicator { HorizontalOptions = LayoutOptions.Center };
            versesLoadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "VersesLoading");
            versesLoadingIndicator.SetBinding(VisualElement.IsVisibleProperty, "VersesLoading");
            readingSection.Children.Add(versesLoadingIndicator);

            readingsScrollView = new SwipingScrollView();
            readingsScrollView.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("VersesLoading", converter: GetResource<IValueConverter>("InvertBoolConverter")));
            readingsScrollView.SwipeLeft += prayerScrollContainer_SwipeLeft;
            readingsScrollView.SwipeRight += prayerScrollContainer_SwipeRight;

            var readingsContent = new StackLayout { Padding = GetResource<Thickness>("readingMainContainerPadding") };

            morningReadingContainer = new Frame
            {
                Padding = new Thickness(16),
                BorderColor = GetResource<Color>("semanticGray"),
                CornerRadius = 14,
                HasShadow = false
            };
            var morningContent = new StackLayout();
            morningContent.Children.Add(new Label
            {
                Margin = new Thickness(0, 0, 0, 8),
                FontAttributes = FontAttributes.Bold,
                FontSize = GetResource<double>("readingHeaderFontSize"),
                Style = GetResource<Style>("headerH3Dark"),
                Text = Translate("gnMorningStudy", "Morning Study")
            });
            var morningChapters = new StackLayout();
            morningChapters.SetBinding(BindableLayout.ItemsSourceProperty, "MorningBibleChapters");
            BindableLayout.SetItemTemplate(morningChapters, CreateChapterTemplate());
            morningContent.Children.Add(morningChapters);
            morningReadingContainer.Content = morningContent;
            readingsContent.Children.Add(morningReadingContainer);

            eveningReadingContainer = new Frame
            {
                Margin = new Thickness(0, 16, 0, 0),
                Padding = new Thickness(16),
                BorderColor = GetResource<Color>("semanticGray"),
                CornerRadius = 14,
                HasShadow = false,
                Background = CreateGradientBackground()
            };
            var eveningContent = new StackLayout();
            eveningContent.Children.Add(new Label
            {
                Margin = new Thickness(0, 0, 0, 8),
                FontAttributes = FontAttributes.Bold,
                FontSize = GetResource<double>("readingHeaderFontSize"),
                Style = GetResource<Style>("headerH3Light"),
                Text = Translate("gnEvening", "Evening Study")
            });
            var eveningChapters = new StackLayout();
            eveningChapters.SetBinding(BindableLayout.ItemsSourceProperty, "EveningBibleChapters");
            BindableLayout.SetItemTemplate(eveningChapters, CreateEveningChapterTemplate());
            eveningContent.Children.Add(eveningChapters);
            eveningReadingContainer.Content = eveningContent;
            readingsContent.Children.Add(eveningReadingContainer);

            readingsScrollView.Content = readingsContent;
            readingSection.Children.Add(readingsScrollView);
            pageGrid.Children.Add(readingSection);

            // Navigation sheet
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
            pageGrid.Children.Add(navigationBackdrop);

            navigationSheet = new Frame
            {
                CornerRadius = 25,
                TranslationX = -900,
                Background = CreateGradientBackground()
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
            pageGrid.Children.Add(navigationSheet);

            Content = pageGrid;
        }

        private static LinearGradientBrush CreateGradientBackground()
        {
            // EndPoint (0,1) with the default StartPoint (0,0) makes the gradient run top to
            // bottom.
            return new LinearGradientBrush
            {
                EndPoint = new Point(0, 1),
                GradientStops =
                {
                    new GradientStop { Offset = 0.1f, Color = Color.FromRgb(0, 54, 69) },
                    new GradientStop { Offset = 1f, Color = Color.FromRgb(41, 96, 113) }
                }
            };
        }

        private static T GetResource<T>(string key)
        {
            // A missing key or a wrong type throws while InitializeComponent runs rather than
            // yielding a default.
            return (T)Application.Current.Resources[key];
        }

        private static string Translate(string key, string fallback)
        {
            // The interface cast reaches ProvideValue, called here without a service provider.
            IMarkupExtension<string> translation = new TranslateExtension { Key = key, Fallback = fallback };
            return translation.ProvideValue(null);
        }

        #endregion
    }
}
