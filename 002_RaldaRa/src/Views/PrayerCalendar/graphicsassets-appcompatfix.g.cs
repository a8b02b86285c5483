using Xamarin.Forms;

namespace RaldaRa.Views.PrayerCalendar {
	public partial class PrayerCenterPage : ContentPage {
		private object LoadPrayerItemTemplate ()
		{
			var titleLabel = new Label {
				Margin = new Thickness(3d, 0d, 0d, 0d),
				FontSize = (double)FindTemplateResource("prayerSubtitleFontSize"),
				Opacity = 0.9,
				Style = (Style)FindTemplateResource("headerH5Dark")
			};
			titleLabel.SetBinding(Label.TextProperty, "Title");

			var requestLabel = new Label {
				Margin = new Thickness(4d, 0d, 0d, 0d),
				FontSize = (double)FindTemplateResource("prayerTextFontSize")
			};
			requestLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Request", converter: (IValueConverter)FindTemplateResource("StringToBoolConverter")));
			requestLabel.Opacity = 0.9;
			requestLabel.Style = (Style)FindTemplateResource("bodySmallDark");
			requestLabel.SetBinding(Label.TextProperty, "Request");
			requestLabel.TextType = TextType.Html;

			var layout = new StackLayout();
			layout.Children.Add(titleLabel);
			layout.Children.Add(requestLabel);
			return layout;
		}

		private object FindTemplateResource (string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out object value))
				return value;
			return Application.Current.Resources[key];
		}
	}
}
