/*
 * Builds the event detail page in code: a header row with a back arrow and the event title, then a
 * scrolling column of sections. Every value is bound to properties of whatever view model the
 * pushing page assigns as BindingContext. Static helpers read styles, sizes and converters from
 * the application resources and fetch translated labels, so every resource key used here must
 * exist there. The participant and scripture sections all share one visibility binding.
 */
using RaldaRa.Services.Translations;
using System;
using Xamarin.Forms;
using Xamarin.Forms.StyleSheets;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Events
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventDetailPage : ContentPage
    {
        Label upperHeaderLabel;
        Label mainHeaderLabel;

        /// <summary>
        /// The pushing page sets BindingContext to its own view model (EventsViewModel or
        /// DashboardViewModel), so the bindings set here resolve once it is assigned.
        /// </summary>
        public EventDetailPage()
        {
            InitializeComponent();
            // The header draws its own back button, so the platform navigation bar is hidden.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private async void Back_Button_Clicked(object sender, EventArgs e)
        {
            // Pops this page to return to the page that pushed it.
            await Navigation.PopAsync();
        }

        private void InitializeComponent()
        {
            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GetResource<GridLength>("generalHeaderGridRow") });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Header
            var header = new AbsoluteLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
            Grid.SetRow(header, 0);

            var headerImage = new Image
            {
                Aspect = Aspect.Fill,
                Source = ImageSource.FromFile("header_background.png")
            };
            AbsoluteLayout.SetLayoutBounds(headerImage, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(headerImage, AbsoluteLayoutFlags.All);
            header.Children.Add(headerImage);

            var headerContainer = new StackLayout
            {
                Padding = GetResource<Thickness>("generalHeaderContainerPadding"),
                BackgroundColor = Color.Transparent
            };
            AbsoluteLayout.SetLayoutBounds(headerContainer, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(headerContainer, AbsoluteLayoutFlags.All);

            var headerContent = new StackLayout { BackgroundColor = Color.Transparent };

            var backButton = new ImageButton
            {
                Margin = new Thickness(0, -4),
                HorizontalOptions = LayoutOptions.Start,
                Source = ImageSource.FromFile("navigation_back_arrow.png")
            };
            backButton.Clicked += Back_Button_Clicked;
            headerContent.Children.Add(backButton);

            upperHeaderLabel = new Label
            {
                Margin = GetResource<Thickness>("eventDetailUpperHeaderLabelMargin"),
                FontSize = GetResource<double>("eventDetailUpperHeaderLabelFontSize"),
                Opacity = 0.7,
                Style = GetResource<Style>("headerH6Light"),
                Text = Translate("gnDetailsFor", "Details for"),
                TextTransform = TextTransform.Uppercase
            };
            headerContent.Children.Add(upperHeaderLabel);

            mainHeaderLabel = new Label
            {
                Margin = new Thickness(0, 8),
                FontSize = GetResource<double>("eventDetailMainHeaderLabelFontSize"),
                Style = GetResource<Style>("headerH1Light")
            };
            mainHeaderLabel.SetBinding(Label.TextProperty, "SelectedEvent.MttDescriptionText");
            headerContent.Children.Add(mainHeaderLabel);

            headerContainer.Children.Add(headerContent);
            header.Children.Add(headerContainer);
            grid.Children.Add(header);

            // Details
            var scrollView = new ScrollView();
            Grid.SetRow(scrollView, 1);

            var details = new StackLayout
            {
                Margin = new Thickness(20),
                Spacing = 16
            };

            details.Children.Add(CreateSectionHeader("gnWhenQuestionMark", "When?"));

            var dateRow = new StackLayout
            {
                Margin = new Thickness(4, 0),
                Orientation = StackOrientation.Horizontal
            };
            var dateLabel = CreateDetailLabel();
            dateLabel.SetBinding(Label.TextProperty, new Binding("SelectedEvent.MtgStartDate", converter: GetResource<IValueConverter>("DatetimeToMonthDayYearConverter")));
            dateRow.Children.Add(dateLabel);
            var separatorLabel = CreateDetailLabel();
            separatorLabel.Text = " | ";
            dateRow.Children.Add(separatorLabel);
            var timeLabel = CreateDetailLabel();
            timeLabel.SetBinding(Label.TextProperty, new Binding("SelectedEvent.MtgStartDateTime", converter: GetResource<IValueConverter>("DateTimeToTimeConverter")));
            dateRow.Children.Add(timeLabel);
            details.Children.Add(dateRow);

            details.Children.Add(CreateDivider());

            details.Children.Add(CreateSectionHeader("gnWhereQuestionMark", "Where?"));

            var locationLabel = CreateDetailLabel();
            locationLabel.Margin = new Thickness(4, 0);
            locationLabel.SetBinding(Label.TextProperty, "SelectedEvent.Location");
            details.Children.Add(locationLabel);

            details.Children.Add(CreateDivider());

            details.Children.Add(CreateSectionHeader("gnCoordinator", "Coordinator"));

            var coordinatorNameLabel = CreateDetailLabel();
            coordinatorNameLabel.Margin = new Thickness(4, 0);
            coordinatorNameLabel.SetBinding(Label.TextProperty, "SelectedEvent.VipFormalName");
            details.Children.Add(coordinatorNameLabel);

            var coordinatorPhoneLabel = CreateSubDetailLabel(new Thickness(4, -16));
            coordinatorPhoneLabel.SetBinding(Label.TextProperty, "SelectedEvent.VipPhone");
            details.Children.Add(coordinatorPhoneLabel);

            var coordinatorEmailLabel = CreateSubDetailLabel(new Thickness(4, 0));
            coordinatorEmailLabel.SetBinding(Label.TextProperty, "SelectedEvent.VipEmail");
            details.Children.Add(coordinatorEmailLabel);

            details.Children.Add(CreateDivider());

            var participantsHeader = new Label
            {
                Style = GetResource<Style>("headerH4Base"),
                Text = Translate("gnParticipants", "Participants"),
                TextTransform = TextTransform.Uppercase
            };
            participantsHeader.SetBinding(IsVisibleProperty, "SelectedEventIsScriptureDistribution");
            details.Children.Add(participantsHeader);

            var participants = new StackLayout { Orientation = StackOrientation.Horizontal };
            participants.SetBinding(BindableLayout.ItemsSourceProperty, "PlcParticipants");
            participants.SetBinding(IsVisibleProperty, "SelectedEventIsScriptureDistribution");
            BindableLayout.SetItemTemplate(participants, CreateNameItemTemplate());
            details.Children.Add(participants);

            var participantsDivider = CreateDivider();
            participantsDivider.SetBinding(IsVisibleProperty, "SelectedEventIsScriptureDistribution");
            details.Children.Add(participantsDivider);

            var scripturesHeader = CreateSectionHeader("gnScriptures", "Scriptures");
            scripturesHeader.SetBinding(IsVisibleProperty, "SelectedEventIsScriptureDistribution");
            details.Children.Add(scripturesHeader);

            var products = new StackLayout();
            products.SetBinding(BindableLayout.ItemsSourceProperty, "PlcProducts");
            products.SetBinding(IsVisibleProperty, "SelectedEventIsScriptureDistribution");
            BindableLayout.SetItemTemplate(products, CreateProductItemTemplate());
            details.Children.Add(products);

            var productsDivider = CreateDivider();
            productsDivider.SetBinding(IsVisibleProperty, "SelectedEventIsScriptureDistribution");
            details.Children.Add(productsDivider);

            details.Children.Add(CreateSectionHeader("gnAdditionalInfo", "Additional Info"));

            var notesLabel = CreateSubDetailLabel(new Thickness(4, 0));
            notesLabel.SetBinding(Label.TextProperty, "SelectedEvent.MtgNotes");
            details.Children.Add(notesLabel);

            scrollView.Content = details;
            grid.Children.Add(scrollView);

            Content = grid;
        }

        static Label CreateSectionHeader(string key, string fallback)
        {
            return new Label
            {
                FontSize = GetResource<double>("eventDetailMainPageHeadersFontSize"),
                Style = GetResource<Style>("headerH4Base"),
                Text = Translate(key, fallback),
                TextTransform = TextTransform.Uppercase
            };
        }

        static Label CreateDetailLabel()
        {
            return new Label
            {
                FontSize = GetResource<double>("eventDetailMainDetailFontSize"),
                Style = GetResource<Style>("headerH5Dark")
            };
        }

        static Label CreateSubDetailLabel(Thickness margin)
        {
            return new Label
            {
                Margin = margin,
                FontSize = GetResource<double>("eventDetailSubDetailFontSize"),
                Opacity = 0.8,
                Style = GetResource<Style>("bodySmallDark")
            };
        }

        static BoxView CreateDivider()
        {
            return new BoxView
            {
                HeightRequest = 1,
                Opacity = 0.5,
                Color = GetResource<Color>("semanticGray")
            };
        }

        static T GetResource<T>(string key)
        {
            // The cast throws if the stored resource is not of type T.
            return (T)Application.Current.Resources[key];
        }

        static string Translate(string key, string fallback)
        {
            var extension = new TranslateExtension { Key = key, Fallback = fallback };
            // Calls the extension directly with no service provider, so the text is resolved once,
            // when the page is built.
            return ((IMarkupExtension<string>)extension).ProvideValue(null);
        }
    }
}
