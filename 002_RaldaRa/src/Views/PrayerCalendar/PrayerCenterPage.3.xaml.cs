/*
 * Builds the item template for a list of prayer requests: each item is a vertical stack with a
 * title label and a request label, bound to the item's Title and Request. Fonts, styles and the
 * converter are looked up by key, with the page's own resources checked before the application's.
 */
using RaldaRa.Services.Base;
using RaldaRa.Services.Interfaces;
using RaldaRa.Services.Prayer;
using RaldaRa.ViewModels.PrayerCalendar;
using RaldaRa.Views.CustomViews;
using Xamarin.Forms;

namespace RaldaRa.Views.PrayerCalendar
{
    public partial class PrayerCenterPage : ContentPage
    {
        private DataTemplate CreatePrayerRequestTemplate()
        {
            // The factory runs once per rendered item, so each item gets fresh labels whose
            // bindings resolve against that item's binding context.
            return new DataTemplate(() =>
            {
                var layout = new StackLayout();

                var titleLabel = new Label();
                titleLabel.Margin = new Thickness(3, 0, 0, 0);
                // This cast unboxes, so the resource must be stored as a double; an int value
                // would throw InvalidCastException.
                titleLabel.FontSize = (double)FindPageResource("prayerSubtitleFontSize");
                titleLabel.Opacity = 0.9;
                titleLabel.Style = (Style)FindPageResource("headerH5Dark");
                titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
                layout.Children.Add(titleLabel);

                var requestLabel = new Label();
                requestLabel.Margin = new Thickness(4, 0, 0, 0);
                requestLabel.FontSize = (double)FindPageResource("prayerTextFontSize");
                // Visibility comes from the same Request value through the converter, so the label
                // is hidden whenever the converter yields false.
                requestLabel.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("Request", converter: (IValueConverter)FindPageResource("StringToBoolConverter")));
                requestLabel.Opacity = 0.9;
                requestLabel.Style = (Style)FindPageResource("bodySmallDark");
                requestLabel.SetBinding(Label.TextProperty, new Binding("Request"));
                // Request text is parsed as HTML, so markup in it is rendered rather than shown
                // literally.
                requestLabel.TextType = TextType.Html;
                layout.Children.Add(requestLabel);

                return layout;
            });
        }

        private object FindPageResource(string key)
        {
            // A page resource wins over an application resource with the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
