/*
 * Builds in code the visual tree for one church row in the search page's list: a padded outer
 * stack holds a rounded frame whose inner stack shows a name-and-favorite header row, a faint
 * divider, the first address line, and a row of city, state and postal code. Styles, sizes, colors
 * and converters come through FindResource, so parentValues must be set before LoadDataTemplate
 * runs. Bindings name no source, so they resolve against each row's binding context.
 */
using Xamarin.Forms;

using RaldaRa.ViewModels;

namespace RaldaRa.Views.Churches
{
    public partial class ChurchSearchPage : ContentPage
    {
        private sealed partial class ChurchItemTemplate
        {
            // The elements whose resources are searched before the application's (the page).
            internal object[] parentValues;

            /// <summary>
            /// Returns a fresh tree on each call, so every row gets its own elements.
            /// </summary>
            internal object LoadDataTemplate()
            {
                StackLayout stackLayout4 = new StackLayout();
                RoundedFrame roundedFrame = new RoundedFrame();
                StackLayout stackLayout3 = new StackLayout();
                StackLayout stackLayout = new StackLayout();
                Label label = new Label();
                Image image = new Image();
                BoxView boxView = new BoxView();
                Label label2 = new Label();
                StackLayout stackLayout2 = new StackLayout();
                Label label1 = new Label();
                Label label3 = new Label();
                Label label4 = new Label();

                // The two-value Thickness sets 2 on left and right and 8 on top and bottom.
                stackLayout4.Padding = new Thickness(2.0, 8.0);
                stackLayout3.Padding = new Thickness(20.0);
                stackLayout.Orientation = StackOrientation.Horizontal;

                // These casts unbox the resource, so its stored type must match exactly: a font
                // size stored as an int would throw InvalidCastException here.
                label.FontSize = (double)FindResource("churchListHeaderFontSize");
                label.Style = (Style)FindResource("headerH3Dark");
                label.SetBinding(Label.TextProperty, new Binding("ChuName"));
                label.VerticalTextAlignment = TextAlignment.Center;
                stackLayout.Children.Add(label);

                // EndAndExpand takes the leftover width and pushes the image to the right edge,
                // opposite the name.
                image.HorizontalOptions = LayoutOptions.EndAndExpand;
                image.SetBinding(Image.SourceProperty, new Binding("FavoritedImageSource"));
                stackLayout.Children.Add(image);
                stackLayout3.Children.Add(stackLayout);

                boxView.Margin = new Thickness(0.0, 8.0);
                boxView.HeightRequest = 1.0;
                boxView.Opacity = 0.5;
                boxView.Color = (Color)FindResource("semanticGray");
                stackLayout3.Children.Add(boxView);

                // The negative bottom margin pulls the city row 6 units closer to this line.
                label2.Margin = new Thickness(0.0, 0.0, 0.0, -6.0);
                label2.FontSize = (double)FindResource("churchListLabelFontSize");
                label2.Opacity = 0.8;
                label2.Style = (Style)FindResource("bodySmallDark");
                // The dotted path reads AdrLine1 from the item's Address property.
                label2.SetBinding(Label.TextProperty, new Binding("Address.AdrLine1", converter: (IValueConverter)FindResource("AddressStringNullConverter")));
                stackLayout3.Children.Add(label2);

                stackLayout2.Orientation = StackOrientation.Horizontal;

                label1.FontSize = (double)FindResource("churchListLabelFontSize");
                label1.Opacity = 0.8;
                label1.Style = (Style)FindResource("bodySmallDark");
                label1.SetBinding(Label.TextProperty, new Binding("Address.AdrCity", converter: (IValueConverter)FindResource("AddCommaAndSpaceToStringEndConverter")));
                stackLayout2.Children.Add(label1);

                label3.FontSize = (double)FindResource("churchListLabelFontSize");
                label3.Opacity = 0.8;
                label3.Style = (Style)FindResource("bodySmallDark");
                label3.SetBinding(Label.TextProperty, new Binding("Address.AdrState"));
                stackLayout2.Children.Add(label3);

                label4.FontSize = (double)FindResource("churchListLabelFontSize");
                label4.Opacity = 0.8;
                label4.Style = (Style)FindResource("bodySmallDark");
                label4.SetBinding(Label.TextProperty, new Binding("Address.AdrPostalCode"));
                stackLayout2.Children.Add(label4);

                stackLayout3.Children.Add(stackLayout2);
                // The inner stack is attached only after all its children are added, and the frame
                // is then wrapped in the padded outer stack that is returned.
                roundedFrame.Content = stackLayout3;
                stackLayout4.Children.Add(roundedFrame);
                return stackLayout4;
            }

            /// <summary>
            /// Checks parentValues in array order and returns the first match; entries that are not
            /// a VisualElement, or have no Resources, are skipped.
            /// </summary>
            private object FindResource(string key)
            {
                // A null parentValues makes this loop throw NullReferenceException.
                foreach (object parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        return value;
                }
                // Used only when no element in parentValues defines the key.
                return Application.Current.Resources[key];
            }
        }
    }
}
