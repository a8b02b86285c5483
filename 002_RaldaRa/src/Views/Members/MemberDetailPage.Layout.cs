/*
 * Builds the member detail screen entirely in code: a fixed-height header over a scrolling body,
 * all bound to a MemberDetailViewModel created here. The constructor sets that view model as
 * BindingContext first, then builds each view, and every binding path starts at its MemberDetail
 * property. Sizes, styles, colours and converters are read from application resources by key, and
 * captions go through Translate with a fallback string. The header labels and the two hidden
 * contact labels are stored in fields, so other members of the class can reach them after
 * construction.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;

namespace RaldaRa.Views.Members
{
    public partial class MemberDetailPage : ContentPage
    {
        public MemberDetailPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the BindingContext before any view is built, so the paths bound below resolve
        /// against this view model from the start. Row 0 takes its height from a resource and row 1
        /// is Star, so the body fills whatever height is left.
        /// </summary>
        private void InitializeComponent()
        {
            BindingContext = new MemberDetailViewModel();

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = FromResources<GridLength>("generalHeaderGridRow") });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            grid.Children.Add(CreateHeader());
            grid.Children.Add(CreateBody());

            Content = grid;
        }

        /// <summary>
        /// AbsoluteLayout lets the background image and the text container overlap in the same
        /// space.
        /// </summary>
        private View CreateHeader()
        {
            var headerLayout = new AbsoluteLayout();
            Grid.SetRow(headerLayout, 0);

            var headerBackground = new Image
            {
                Aspect = Aspect.Fill,
                Source = "header_background.png"
            };
            // With AbsoluteLayoutFlags.All every value is proportional, so width 1 and height 1
            // are the full layout size and the position of 1,1 leaves no gap. The image therefore
            // stretches over the whole header.
            AbsoluteLayout.SetLayoutBounds(headerBackground, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(headerBackground, AbsoluteLayoutFlags.All);
            headerLayout.Children.Add(headerBackground);

            var headerContainer = new StackLayout
            {
                Padding = FromResources<Thickness>("generalHeaderContainerPadding"),
                BackgroundColor = Color.Transparent
            };
            // Uses the same full-size bounds as the background, so the container is drawn over the
            // image, which shows through the transparent background.
            AbsoluteLayout.SetLayoutBounds(headerContainer, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(headerContainer, AbsoluteLayoutFlags.All);

            var headerContent = new StackLayout { BackgroundColor = Color.Transparent };

            var backButton = new ImageButton
            {
                Margin = FromResources<Thickness>("generalNavBackArrowMargin"),
                HorizontalOptions = LayoutOptions.Start,
                Source = "navigation_back_arrow.png"
            };
            backButton.Clicked += Back_Button_Clicked;
            headerContent.Children.Add(backButton);

            // The negative bottom margin pulls the main header label 8 units closer to this
            // caption.
            upperHeaderLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, -8),
                FontSize = FromResources<double>("generalUpperHeaderLabelFontSize"),
                Opacity = 0.7,
                Style = FromResources<Style>("headerH6Light"),
                Text = Translate("gnMemberDetails", "Member Details"),
                TextTransform = TextTransform.Uppercase
            };
            headerContent.Children.Add(upperHeaderLabel);

            mainHeaderLabel = new Label
            {
                FontSize = FromResources<double>("generalMainHeaderLabelFontSize"),
                Style = FromResources<Style>("headerH1Light")
            };
            // The main title has no fixed text and shows whatever FormalName the view model holds.
            mainHeaderLabel.SetBinding(Label.TextProperty, "MemberDetail.FormalName");
            headerContent.Children.Add(mainHeaderLabel);

            headerContainer.Children.Add(headerContent);
            headerLayout.Children.Add(headerContainer);
            return headerLayout;
        }

        private View CreateBody()
        {
            var scrollView = new ScrollView();
            Grid.SetRow(scrollView, 1);

            var details = new StackLayout
            {
                Padding = new Thickness(20, 0, 20, 20),
                Spacing = 10
            };

            var contactButtons = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 20),
                Orientation = StackOrientation.Horizontal,
                Spacing = 10
            };

            // The hidden label sits inside the contact frame and keeps the bound phone value on
            // the page without showing it, and the field gives other members of the class access
            // to it.
            PhoneCallButton = CreateHiddenValueLabel("MemberDetail.Phone");
            contactButtons.Children.Add(CreateContactFrame("\uF879", PlaceCall_TapGestureRecognizer_Tapped, PhoneCallButton));

            EmailButton = CreateHiddenValueLabel("MemberDetail.Email");
            contactButtons.Children.Add(CreateContactFrame("\uF0E0", Email_TapGestureRecognizer_Tapped, EmailButton));

            // Passing null gives a frame with the glyph only, since CreateContactFrame skips a
            // null hidden label.
            contactButtons.Children.Add(CreateContactFrame("\uF7CD", SendText_TapGestureRecognizer_Tapped, null));

            details.Children.Add(contactButtons);

            details.Children.Add(CreateSectionHeader("gnPrimaryPhone", "Primary Phone"));
            details.Children.Add(CreateValueLabel("MemberDetail.Phone"));
            details.Children.Add(CreateDivider());

            details.Children.Add(CreateSectionHeader("gnPrimaryEmail", "Primary Email"));
            details.Children.Add(CreateValueLabel("MemberDetail.Email"));
            details.Children.Add(CreateDivider());

            details.Children.Add(CreateSectionHeader("gnAddress", "Address"));
            var addressLabel = CreateValueLabel("MemberDetail.Address1");
            // The negative bottom margin draws the city line up under the first address line.
            addressLabel.Margin = new Thickness(0, 0, 0, -10);
            details.Children.Add(addressLabel);

            var cityLine = new StackLayout { Orientation = StackOrientation.Horizontal };
            // The resource converter changes the city text before display, and state and postal
            // code follow in the same horizontal row.
            var cityBinding = new Binding("MemberDetail.City")
            {
                Converter = FromResources<IValueConverter>("AddCommaAndSpaceToStringEndConverter")
            };
            cityLine.Children.Add(CreateValueLabel(cityBinding));
            cityLine.Children.Add(CreateValueLabel("MemberDetail.State"));
            cityLine.Children.Add(CreateValueLabel("MemberDetail.PostalCode"));
            details.Children.Add(cityLine);
            details.Children.Add(CreateDivider());

            details.Children.Add(CreateSectionHeader("gnChurch", "Church"));
            details.Children.Add(CreateValueLabel("MemberDetail.ChurchName"));
            details.Children.Add(CreateDivider());

            // Camp is the last section, so no divider follows it.
            details.Children.Add(CreateSectionHeader("gnCamp", "Camp"));
            details.Children.Add(CreateValueLabel("MemberDetail.CampName"));

            scrollView.Content = details;
            return scrollView;
        }

        private static Label CreateHiddenValueLabel(string path)
        {
            var label = new Label { IsVisible = false };
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>
        /// The tap recognizer is attached to the whole frame, so a tap anywhere in it calls the
        /// given handler. Any hidden label is added before the glyph label.
        /// </summary>
        private static View CreateContactFrame(string glyph, EventHandler tapped, Label hiddenLabel)
        {
            var frame = new RoundedFrame { WidthRequest = 60 };

            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += tapped;
            frame.GestureRecognizers.Add(tapGesture);

            var content = new StackLayout
            {
                Margin = new Thickness(20),
                VerticalOptions = LayoutOptions.Center
            };

            if (hiddenLabel != null)
            {
                content.Children.Add(hiddenLabel);
            }

            content.Children.Add(new Label
            {
                FontFamily = "FontAwesome",
                FontSize = 18,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = glyph,
                TextColor = FromResources<Color>("semanticGray")
            });

            frame.Content = content;
            return frame;
        }

        private static Label CreateSectionHeader(string key, string fallback)
        {
            return new Label
            {
                Margin = new Thickness(0, 0, 0, 6),
                FontSize = FromResources<double>("membershipLargeFontSize"),
                Style = FromResources<Style>("headerH4Base"),
                Text = Translate(key, fallback),
                TextTransform = TextTransform.Uppercase
            };
        }

        private static Label CreateValueLabel(string path)
        {
            return CreateValueLabel(new Binding(path));
        }

        /// <summary>
        /// The string overload wraps its path in a plain Binding. The city line calls this overload
        /// directly so its binding can carry a converter.
        /// </summary>
        private static Label CreateValueLabel(BindingBase binding)
        {
            var label = new Label
            {
                FontSize = FromResources<double>("membershipMediumFontSize"),
                Style = FromResources<Style>("headerH5Dark")
            };
            label.SetBinding(Label.TextProperty, binding);
            return label;
        }

        private static BoxView CreateDivider()
        {
            return new BoxView
            {
                Margin = new Thickness(0, 10),
                HeightRequest = 1,
                Opacity = 0.5,
                Color = FromResources<Color>("semanticGray")
            };
        }

        /// <summary>
        /// Creates the markup extension and calls ProvideValue directly, outside XAML, passing null
        /// as the service provider.
        /// </summary>
        private static string Translate(string key, string fallback)
        {
            IMarkupExtension<string> extension = new TranslateExtension { Key = key, Fallback = fallback };
            return extension.ProvideValue(null);
        }

        /// <summary>
        /// The ResourceDictionary indexer throws when the key is missing, and the cast throws when
        /// the stored value is of another type. For value types such as GridLength or double, the
        /// stored object has to be exactly that type.
        /// </summary>
        private static T FromResources<T>(string key)
        {
            return (T)Application.Current.Resources[key];
        }
    }
}
