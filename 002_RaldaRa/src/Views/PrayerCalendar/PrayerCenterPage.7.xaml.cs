/*
 * Builds a two-label stack of a title and a request, each bound to a property of the binding
 * context. Styles and the converter come from the page's resources or, failing that, the
 * application's.
 */
using RaldaRa.ViewModels.PrayerCalendar;
using RaldaRa.Views.Translations;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.PrayerCalendar
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PrayerCenterPage : ContentPage
	{

		public PrayerCenterPage()
		{
			InitializeComponent();
		}

		object LoadDataTemplate()
		{
			var title = new Label
			{
				Margin = new Thickness(3, 0, 0, 0),
				FontSize = 18,
				Opacity = 0.9,
				Style = (Style)FindResource("headerH5Dark")
			};
			title.SetBinding(Label.TextProperty, "Title");

			var request = new Label
			{
				Margin = new Thickness(4, 0, 0, 0),
				FontSize = 16,
				Opacity = 0.9,
				Style = (Style)FindResource("bodySmallDark"),
				TextType = TextType.Html
			};
			// The request label's visibility is bound to Request through the resource keyed
			// StringToBoolConverter, so the converter decides when the label shows.
			request.SetBinding(VisualElement.IsVisibleProperty, new Binding("Request", converter: (IValueConverter)FindResource("StringToBoolConverter")));
			request.SetBinding(Label.TextProperty, "Request");

			return new StackLayout
			{
				Children =
				{
					title,
					request
				}
			};
		}

		/// <summary>
		/// Looks in the page's own resources first, then in Application.Current.Resources, whose
		/// indexer throws KeyNotFoundException if the key is absent there too.
		/// </summary>
		object FindResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}

	}
}
