/*
 * Builds the view for one prayer item: a vertical stack of a title label and a request label bound
 * to the item's Title and Request, with sizes and styles looked up by key.
 */
using Xamarin.Forms;

namespace RaldaRa.Views.PrayerCalendar
{
	public partial class PrayerCenterPage : ContentPage
	{
		View CreatePrayerItemView ()
		{
			var layout = new StackLayout ();

			var titleLabel = new Label {
				Margin = new Thickness (3, 0, 0, 0),
				FontSize = (double)FindResource ("prayerSubtitleFontSize"),
				Opacity = 0.9,
				Style = (Style)FindResource ("headerH5Dark")
			};
			titleLabel.SetBinding (Label.TextProperty, "Title");
			layout.Children.Add (titleLabel);

			var requestLabel = new Label {
				Margin = new Thickness (4, 0, 0, 0),
				FontSize = (double)FindResource ("prayerTextFontSize")
			};
			// The converter maps Request to visibility, hiding the label when it converts the
			// request text to false.
			requestLabel.SetBinding (VisualElement.IsVisibleProperty,
				new Binding ("Request", converter: (IValueConverter)FindResource ("StringToBoolConverter")));
			requestLabel.Opacity = 0.9;
			requestLabel.Style = (Style)FindResource ("bodySmallDark");
			requestLabel.SetBinding (Label.TextProperty, "Request");
			requestLabel.TextType = TextType.Html;
			layout.Children.Add (requestLabel);

			return layout;
		}

		object FindResource (string key)
		{
			// Page resources take precedence over application resources, and null is returned when
			// neither holds the key.
			if (Resources != null && Resources.TryGetValue (key, out var value))
				return value;
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue (key, out var appValue))
				return appValue;
			return null;
		}
	}
}
