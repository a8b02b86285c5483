/*
 * Builds the visual layout for one entry in an events list as a Xamarin.Forms DataTemplate. The
 * factory lambda creates fresh labels for each cell and binds them by property name to that item's
 * description, title, start date, location and coordinator name. Styles, font sizes, colors and
 * the date converter are read from Application.Current.Resources when a cell is built, so those
 * keys must already be loaded by then. The result is a padded rounded card holding a header, a
 * thin divider, a date and location row, and a coordinator row.
 */
using RaldaRa.Services.Translations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Events
{
    public partial class EventsPage : ContentPage
    {
        /// <summary>
        /// Static, so a list can get the template without a page instance; each call returns a new
        /// DataTemplate.
        /// </summary>
        internal static DataTemplate CreateEventItemTemplate()
        {
            // The lambda does not run here. The list calls it for each cell it creates, so every
            // cell gets its own label instances and bindings instead of sharing controls.
            return new DataTemplate(() =>
            {
                // Each resource lookup is cast directly. A missing key or a value of another type
                // makes cell creation fail instead of falling back to a default.
                var descriptionLabel = new Label()
                {
                    FontSize = (double)Application.Current.Resources["eventListLargeFontSize"],
                    Style = (Style)Application.Current.Resources["headerH3Dark"]
                };
                // Binding paths are plain strings resolved against the item at runtime. A
                // misspelled or absent property leaves the label blank instead of causing a build
                // error.
                descriptionLabel.SetBinding(Label.TextProperty, "MttDescriptionText");

                var titleLabel = new Label()
                {
                    FontSize = (double)Application.Current.Resources["eventListSmallFontSize"],
                    Opacity = 0.8,
                    Style = (Style)Application.Current.Resources["bodySmallDark"]
                };
                // The title sits under the description in smaller, slightly faded text, so the
                // description reads as the card's heading.
                titleLabel.SetBinding(Label.TextProperty, "MtgTitle");

                var startDateLabel = new Label()
                {
                    FontSize = (double)Application.Current.Resources["eventListMediumFontSize"],
                    Opacity = 0.8,
                    Style = (Style)Application.Current.Resources["headerH5Dark"]
                };
                // The bound start date passes through the resource-keyed converter before reaching
                // Text. Without it, Text would receive the value's default string form.
                startDateLabel.SetBinding(Label.TextProperty, "MtgStartDate",
                    converter: (IValueConverter)Application.Current.Resources["DatetimeToMonthDayYearConverter"]);

                var locationLabel = new Label()
                {
                    FontSize = (double)Application.Current.Resources["eventListMediumFontSize"],
                    Opacity = 0.8,
                    Style = (Style)Application.Current.Resources["headerH5Dark"]
                };
                // Location shares the date's font size and style so the two read as one line
                // around the gray separator.
                locationLabel.SetBinding(Label.TextProperty, "Location");

                var coordinatorNameLabel = new Label()
                {
                    FontSize = (double)Application.Current.Resources["eventListSmallFontSize"],
                    Opacity = 0.8,
                    Style = (Style)Application.Current.Resources["bodySmallDark"]
                };
                // Only the name is bound here; the translated caption beside it in the last row is
                // a fixed string.
                coordinatorNameLabel.SetBinding(Label.TextProperty, "VipFormalName");

                // The outer 4-unit padding keeps neighboring cards apart, while the frame's own
                // padding spaces content from its rounded edge.
                return new StackLayout()
                {
                    Padding = new Thickness(4),
                    Children =
                    {
                        new RoundedFrame()
                        {
                            // Sixteen on both axes gives the same inset on every side. The inner
                            // stack uses zero spacing, so the divider's 8-unit vertical margin is
                            // the only gap between the header and the detail rows.
                            Padding = new Thickness(16, 16),
                            Content = new StackLayout()
                            {
                                Spacing = 0,
                                Children =
                                {
                                    descriptionLabel,
                                    titleLabel,
                                    new BoxView()
                                    {
                                        Margin = new Thickness(0, 8),
                                        HeightRequest = 1,
                                        Opacity = 0.5,
                                        Color = (Color)Application.Current.Resources["semanticGray"]
                                    },
                                    new StackLayout()
                                    {
                                        Margin = new Thickness(4,0),
                                        Orientation = StackOrientation.Horizontal,
                                        Children =
                                        {
                                            startDateLabel,
                                            new Label()
                                            {
                                                FontSize = (double)Application.Current.Resources["eventListMediumFontSize"],
                                                Style = (Style)Application.Current.Resources["headerH5Dark"],
                                                Text = " | ",
                                                TextColor = (Color)Application.Current.Resources["semanticGray"]
                                            },
                                            locationLabel
                                        }
                                    },
                                    new StackLayout()
                                    {
                                        Margin = new Thickness(4,0),
                                        Orientation = StackOrientation.Horizontal,
                                        Children =
                                        {
                                            new Label()
                                            {
                                                // This caption is not bound. Its text is computed
                                                // once when the cell is built and stays fixed for
                                                // that cell.
                                                FontSize = (double)Application.Current.Resources["eventListSmallFontSize"],
                                                Opacity = 0.8,
                                                Style = (Style)Application.Current.Resources["bodySmallDark"],
                                                Text = ((IMarkupExtension<string>)new TranslateExtension()
                                                {
                                                    // The extension is called directly from code, with
                                                    // Key and Fallback set first and a null service
                                                    // provider passed to ProvideValue.
                                                    Key = "gnCoordinatorColon",
                                                    Fallback = "Coordinator:"
                                                }).ProvideValue(null)
                                            },
                                            coordinatorNameLabel
                                        }
                                    }
                                }
                            }
                        }
                    }
                };
            });
        }
    }
}
