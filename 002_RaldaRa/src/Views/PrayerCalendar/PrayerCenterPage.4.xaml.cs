/*
 * Builds the view for one prayer request item: a title label and a request label bound by name to
 * the Title and Request properties of whatever binding context the view receives. Styles and the
 * converter are fetched through a lookup that searches the page's resources before the
 * application's and yields null when neither has the key.
 */
using Xamarin.Forms;

namespace RaldaRa.Views.PrayerCalendar
{
    public partial class PrayerCenterPage : ContentPage
    {
        private View LoadPrayerRequestTemplate()
        {
            var layout = new StackLayout();

            var titleLabel = new Label
            {
                Margin = new Thickness(3, 0, 0, 0),
                FontSize = 18,
                Opacity = 0.9,
                Style = (Style)FindTemplateResource("headerH5Dark")
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            layout.Children.Add(titleLabel);

            var requestLabel = new Label
            {
                Margin = new Thickness(4, 0, 0, 0),
                FontSize = 16
            };
            // Visibility comes from the same Request value, passed through the converter found
            // under that key.
            requestLabel.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Request", converter: (IValueConverter)FindTemplateResource("StringToBoolConverter")));
            requestLabel.Opacity = 0.9;
            requestLabel.Style = (Style)FindTemplateResource("bodySmallDark");
            requestLabel.SetBinding(Label.TextProperty, "Request");
            // Html makes the label render Request as HTML markup instead of literal text.
            requestLabel.TextType = TextType.Html;
            layout.Children.Add(requestLabel);

            return layout;
        }

        private object FindTemplateResource(string key)
        {
            // Checking the page first lets a page-level entry override an application-wide one
            // with the same key.
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            // A null result still casts to Style or IValueConverter without error, leaving the
            // label unstyled or the binding unconverted.
            return null;
        }
    }
}
