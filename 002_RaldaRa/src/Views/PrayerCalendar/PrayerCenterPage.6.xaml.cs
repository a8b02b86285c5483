/*
 * Builds in code the view for one prayer item: a stack holding a title label and a request label,
 * bound to the item's Title and Request. Font sizes, styles and the converter come from
 * FindStaticResource, which prefers the page's resources over the application's.
 */
using RaldaRa.Services;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels.PrayerCalendar;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.PrayerCalendar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrayerCenterPage : ContentPage
    {
        private View CreatePrayerItemView()
        {
            var itemLayout = new StackLayout();

            var titleLabel = new Label();
            titleLabel.Margin = new Thickness(3, 0, 0, 0);
            // The cast unboxes, so this resource must hold a double; an integer value would throw.
            titleLabel.FontSize = (double)FindStaticResource("prayerSubtitleFontSize");
            titleLabel.Opacity = 0.9;
            titleLabel.Style = (Style)FindStaticResource("headerH5Dark");
            titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
            itemLayout.Children.Add(titleLabel);

            var requestLabel = new Label();
            requestLabel.Margin = new Thickness(4, 0, 0, 0);
            requestLabel.FontSize = (double)FindStaticResource("prayerTextFontSize");
            // Visibility comes from Request through the converter, so the request label can hide
            // while the title still shows.
            requestLabel.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Request", converter: (IValueConverter)FindStaticResource("StringToBoolConverter")));
            requestLabel.Opacity = 0.9;
            requestLabel.Style = (Style)FindStaticResource("bodySmallDark");
            requestLabel.SetBinding(Label.TextProperty, new Binding("Request"));
            // Request is rendered as HTML markup rather than plain text.
            requestLabel.TextType = TextType.Html;
            itemLayout.Children.Add(requestLabel);

            return itemLayout;
        }

        private object FindStaticResource(string key)
        {
            // Without a page-level match, the key must exist in the application's dictionary.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
