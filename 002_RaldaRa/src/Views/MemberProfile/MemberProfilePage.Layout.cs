/*
 * Builds the member profile page's visual tree in code: a two-row grid with a header, a scrolling
 * list of contact and affiliation details, and a navigation sheet with a dimming backdrop laid
 * over both. InitializeComponent sets the binding context before any child is built, so every
 * label bound to a "MemberProfile.*" path resolves against the new MemberProfileViewModel. Styles,
 * font sizes, colors and converters are fetched by key from application-level resources. Captions
 * are fixed strings from TranslateExtension with English fallbacks. The fields keep the views that
 * the attached gesture and click handlers work with after construction.
 */
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.MemberProfile {
    public partial class MemberProfilePage : ContentPage {  

        /// <summary>
        /// Starts hidden and fully transparent, and spans both rows and both columns, so once shown
        /// it covers the whole page and catches taps outside the sheet.
        /// </summary>
        private BoxView navigationBackdrop;
        /// <summary>
        /// Starts at TranslationX -900, which draws it off the left edge until it is moved. It
        /// spans both rows but only the first column.
        /// </summary>
        private Frame navigationSheet;
        private Label upperHeaderLabel;
        private Label mainHeaderLabel;
        private Image horizontalRule;

        /// <summary>
        /// Order of Children.Add sets the z-order: the backdrop is added after the content and the
        /// sheet after the backdrop, so the sheet draws above the dimmed page. The star columns
        /// split their width 70:30, and the layouts that span both columns use the full width.
        /// </summary>
        private void InitializeComponent() {
            this.BindingContext = new MemberProfileViewModel();

            var grid = new Grid { ColumnSpacing = -30 };
            grid.RowDefinitions.Add(new RowDefinition { Height = Resource<GridLength>("profileHeaderGridRow") });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30, GridUnitType.Star) });

            grid.Children.Add(CreateHeader());
            grid.Children.Add(CreateProfileDetails());

            navigationBackdrop = new BoxView {
                IsVisible = false,
                Opacity = 0,
                Color = Color.FromHex("#4B000000")
            };
            Grid.SetRow(navigationBackdrop, 0);
            Grid.SetRowSpan(navigationBackdrop, 2);
            Grid.SetColumn(navigationBackdrop, 0);
            Grid.SetColumnSpan(navigationBackdrop, 2);
            var backdropTap = new TapGestureRecognizer();
            backdropTap.Tapped += navigationBackdrop_GestureRecognizer_Tapped;
            navigationBackdrop.GestureRecognizers.Add(backdropTap);
            grid.Children.Add(navigationBackdrop);

            navigationSheet = new Frame {
                CornerRadius = 25,
                TranslationX = -900,
                Background = new LinearGradientBrush {
                    EndPoint = new Point(0, 1),
                    GradientStops = {
                        new GradientStop(Color.FromHex("#003645"), 0.1f),
                        new GradientStop(Color.FromHex("#296071"), 1f)
                    }
                },
                Content = new StackLayout {
                    Margin = new Thickness(16, 36),
                    Children = { new NavigationRoutesView() }
                }
            };
            Grid.SetRow(navigationSheet, 0);
            Grid.SetRowSpan(navigationSheet, 2);
            Grid.SetColumn(navigationSheet, 0);
            var sheetPan = new PanGestureRecognizer();
            sheetPan.PanUpdated += NavPanGestureRecognizer_PanUpdated;
            navigationSheet.GestureRecognizers.Add(sheetPan);
            grid.Children.Add(navigationSheet);

            this.Content = grid;
        }

        /// <summary>
        /// Returns the row-0 header, which spans both columns; its height comes from the
        /// "profileHeaderGridRow" resource applied to that row.
        /// </summary>
        private View CreateHeader() {
            var header = new AbsoluteLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
            Grid.SetRow(header, 0);
            Grid.SetColumn(header, 0);
            Grid.SetColumnSpan(header, 2);

            var background = new Image {
                Aspect = Aspect.Fill,
                Source = "header_background.png"
            };
            // With the All flag, (1, 1, 1, 1) is proportional. Width and height of 1 mean 100% of
            // the layout, and a proportional x of 1 is (parentWidth - childWidth) * 1 = 0, so the
            // image fills the header exactly.
            AbsoluteLayout.SetLayoutBounds(background, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(background, AbsoluteLayoutFlags.All);
            header.Children.Add(background);

            var container = new StackLayout {
                Padding = Resource<Thickness>("generalHeaderContainerPadding"),
                BackgroundColor = Color.Transparent
            };
            // Uses the same full-size bounds as the background, so the text container overlays the
            // image at the same size.
            AbsoluteLayout.SetLayoutBounds(container, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(container, AbsoluteLayoutFlags.All);

            var content = new StackLayout { BackgroundColor = Color.Transparent };

            var menuButton = new ImageButton {
                HeightRequest = 30,
                HorizontalOptions = LayoutOptions.Start,
                Source = "navigation_menu_icon.png",
                WidthRequest = 30
            };
            menuButton.Clicked += Nav_Header_Button_Clicked;
            content.Children.Add(menuButton);

            // The -8 bottom margin pulls the name row 8 units up toward this caption.
            upperHeaderLabel = new Label {
                Margin = new Thickness(0, 8, 0, -8),
                FontSize = Resource<double>("generalUpperHeaderLabelFontSize"),
                Opacity = 0.7,
                Style = Resource<Style>("headerH6Light"),
                Text = Translate("gnYourProfile", "Your Profile"),
                TextTransform = TextTransform.Uppercase
            };
            content.Children.Add(upperHeaderLabel);

            mainHeaderLabel = new Label {
                FontSize = Resource<double>("generalMainHeaderLabelFontSize"),
                Style = Resource<Style>("headerH1Light"),
                VerticalTextAlignment = TextAlignment.Center
            };
            // Shows FormalName from the view model. EndAndExpand on the edit button pushes it to
            // the right end of this horizontal row.
            mainHeaderLabel.SetBinding(Label.TextProperty, "MemberProfile.FormalName");
            var editButton = new ImageButton {
                StyleId = "editButton",
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Source = "header_edit_icon.png"
            };
            editButton.Clicked += Edit_Button_Clicked;
            content.Children.Add(new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Children = { mainHeaderLabel, editButton }
            });

            horizontalRule = new Image {
                Aspect = Aspect.AspectFill,
                Source = "header_horizontal_rule.png"
            };
            content.Children.Add(horizontalRule);

            content.Children.Add(new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Children = {
                    CreateHeaderCaption("gnMemberNumberColon", "Member #:"),
                    CreateHeaderValue("MemberProfile.MemberNumber")
                }
            });

            // Thickness(0, -6) sets -6 on both top and bottom, which tightens this row against the
            // member number row above. JoinDate is passed through a converter resource before
            // display.
            content.Children.Add(new StackLayout {
                Margin = new Thickness(0, -6),
                Orientation = StackOrientation.Horizontal,
                Children = {
                    CreateHeaderCaption("gnMemberSinceColon", "Member Since:"),
                    CreateHeaderValue("MemberProfile.JoinDate", Resource<IValueConverter>("DatetimeToMonthDayYearConverter"))
                }
            });

            container.Children.Add(content);
            header.Children.Add(container);
            return header;
        }

        /// <summary>
        /// Builds the row-1 detail list. Each section is a title, a bound value and a divider; Camp
        /// is last and has no divider after it. The ScrollView lets the list scroll when it is
        /// taller than the row.
        /// </summary>
        private View CreateProfileDetails() {
            var details = new StackLayout {
                Padding = new Thickness(20, 0),
                Spacing = 10
            };

            details.Children.Add(CreateSectionTitle("gnPhone", "Phone"));
            details.Children.Add(CreateSectionValue("MemberProfile.Phone"));
            details.Children.Add(CreateDivider());

            details.Children.Add(CreateSectionTitle("gnEmail", "Email"));
            details.Children.Add(CreateSectionValue("MemberProfile.Email"));
            details.Children.Add(CreateDivider());

            details.Children.Add(CreateSectionTitle("gnAddress", "Address"));
            var addressLabel = new Label {
                Margin = new Thickness(0, 0, 0, -10),
                FontSize = Resource<double>("profileLargeFontSize"),
                Style = Resource<Style>("headerH5Dark")
            };
            addressLabel.SetBinding(Label.TextProperty, "MemberProfile.Address1");
            details.Children.Add(addressLabel);
            // City passes through a converter resource before display; state and postal code are
            // shown as bound, side by side.
            details.Children.Add(new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Children = {
                    CreateSectionValue("MemberProfile.City", Resource<IValueConverter>("AddCommaAndSpaceToStringEndConverter")),
                    CreateSectionValue("MemberProfile.State"),
                    CreateSectionValue("MemberProfile.PostalCode")
                }
            });
            details.Children.Add(CreateDivider());

            details.Children.Add(CreateSectionTitle("gnChurch", "Church"));
            details.Children.Add(CreateSectionValue("MemberProfile.ChurchName"));
            details.Children.Add(CreateDivider());

            details.Children.Add(CreateSectionTitle("gnCamp", "Camp"));
            details.Children.Add(CreateSectionValue("MemberProfile.CampName"));

            var scrollView = new ScrollView { Content = details };
            Grid.SetRow(scrollView, 1);
            Grid.SetColumnSpan(scrollView, 2);
            return scrollView;
        }

        private static Label CreateHeaderCaption(string key, string fallback) {
            return new Label {
                FontSize = Resource<double>("profileMediumFontSize"),
                Style = Resource<Style>("headerH5Light"),
                Text = Translate(key, fallback)
            };
        }

        /// <summary>
        /// With a null converter, the binding shows the bound value without conversion.
        /// </summary>
        private static Label CreateHeaderValue(string path, IValueConverter converter = null) {
            var label = new Label {
                FontSize = Resource<double>("profileMediumFontSize"),
                Style = Resource<Style>("headerH5Light")
            };
            label.SetBinding(Label.TextProperty, new Binding(path, converter: converter));
            return label;
        }

        private static Label CreateSectionTitle(string key, string fallback) {
            return new Label {
                Margin = new Thickness(0, 0, 0, 6),
                FontSize = Resource<double>("profileLargeFontSize"),
                Style = Resource<Style>("headerH4Base"),
                Text = Translate(key, fallback),
                TextTransform = TextTransform.Uppercase
            };
        }

        private static Label CreateSectionValue(string path, IValueConverter converter = null) {
            var label = new Label {
                FontSize = Resource<double>("profileMediumFontSize"),
                Style = Resource<Style>("headerH5Dark")
            };
            label.SetBinding(Label.TextProperty, new Binding(path, converter: converter));
            return label;
        }

        /// <summary>
        /// Draws a 1-unit gray line at half opacity. Its 10-unit vertical margins add 20 units
        /// beyond the stack's spacing of 10 on each side.
        /// </summary>
        private static BoxView CreateDivider() {
            return new BoxView {
                Margin = new Thickness(0, 10),
                HeightRequest = 1,
                Opacity = 0.5,
                Color = Resource<Color>("semanticGray")
            };
        }

        /// <summary>
        /// Reads only Application.Current.Resources, not page-level resources, so
        /// Application.Current must already be set. If the stored value is not a T, the direct cast
        /// throws InvalidCastException.
        /// </summary>
        private static T Resource<T>(string key) {
            return (T)Application.Current.Resources[key];
        }

        /// <summary>
        /// Calls ProvideValue through the IMarkupExtension&lt;string&gt; interface with a null
        /// service provider. The result is assigned once as plain Text and isn't bound, so it
        /// doesn't change after the label is built.
        /// </summary>
        private static string Translate(string key, string fallback) {
            IMarkupExtension<string> translation = new TranslateExtension { Key = key, Fallback = fallback };
            return translation.ProvideValue(null);
        }
    }
}
