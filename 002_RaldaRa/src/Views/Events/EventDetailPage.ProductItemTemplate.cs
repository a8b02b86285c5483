/*
 * Builds the layout that the event detail page uses for each product item: a vertical stack with a
 * product code and name line above a horizontal row of needed and placed quantities. Captions come
 * from Translate, the values come from bindings on the item, and styles and font sizes come from
 * FindResource, which checks the page's own resources before the application's.
 */
using RaldaRa.Services.Translations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Events
{
    public partial class EventDetailPage : ContentPage
    {
        private DataTemplate CreateProductItemTemplate()
        {
            // The factory runs once for each item view created, so every row gets its own labels
            // whose bindings resolve against that item's BindingContext.
            return new DataTemplate(() =>
            {
                // Spacing 0 keeps the name line and the quantity row flush against each other.
                StackLayout eventDetailStackLayout = new StackLayout()
                {
                    Spacing = 0
                };

                // Label 1
                Label productAndNameAsLookupLabel = new Label()
                {
                    Margin = new Thickness(4, 0),
                    FontSize = (double)FindResource("eventDetailMainDetailFontSize"),
                    Style = FindResource("headerH5Dark") as Style,
                };
                // Binding paths are plain strings, so if the item type has no ProductCodeAndName
                // the label just stays empty and nothing fails.
                productAndNameAsLookupLabel.SetBinding(Label.TextProperty, "ProductCodeAndName");

                eventDetailStackLayout.Children.Add(productAndNameAsLookupLabel);


                // Horizontal Stack Layout
                StackLayout horizontalStackLayout1 = new StackLayout()
                {
                    Margin = new Thickness(4, 0),
                    Orientation = StackOrientation.Horizontal
                };

                // Label 2
                Label quantityNeededLabel = new Label()
                {
                    Style = FindResource("bodySmallDark") as Style,
                    FontSize = (double)FindResource("eventDetailSubDetailFontSize"),
                    Text = Translate("gnNeededColon", "Needed:"),
                    Opacity = 0.8
                };
                // Children go in display order, caption then value for needed and then for placed,
                // so an item with 5 needed and 3 placed reads "Needed: 5 Placed: 3".
                horizontalStackLayout1.Children.Add(quantityNeededLabel);

                // Label 3
                Label plcQuantityNeededLabel = new Label()
                {
                    Style = FindResource("bodySmallDark") as Style,
                    FontSize = (double)FindResource("eventDetailSubDetailFontSize"),
                    Opacity = 0.8
                };
                plcQuantityNeededLabel.SetBinding(Label.TextProperty, "PlcQuantityNeeded");

                horizontalStackLayout1.Children.Add(plcQuantityNeededLabel);

                // Label 4
                Label quantityPlacedLabel = new Label()
                {
                    Style = FindResource("bodySmallDark") as Style,
                    FontSize = (double)FindResource("eventDetailSubDetailFontSize"),
                    Text = Translate("gnPlacedColon", "Placed:"),
                    Opacity = 0.8
                };

                horizontalStackLayout1.Children.Add(quantityPlacedLabel);

                // Label 5
                Label plcQuantityPlacedLabel = new Label()
                {
                    Style = FindResource("bodySmallDark") as Style,
                    FontSize = (double)FindResource("eventDetailSubDetailFontSize"),
                    Opacity = 0.8
                };
                plcQuantityPlacedLabel.SetBinding(Label.TextProperty, "PlcQuantityPlaced");

                horizontalStackLayout1.Children.Add(plcQuantityPlacedLabel);

                // Added after the name label, so the quantity row sits below it.
                eventDetailStackLayout.Children.Add(horizontalStackLayout1);

                return eventDetailStackLayout;
            });
        }

        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value;

            // Reached when the page has no local dictionary or lacks the key. The (double) casts
            // in the template throw if the value found is not a boxed double.
            return Application.Current.Resources[key];
        }
    }
}
