/*
 * Builds in code a data template for prayer items: a title label and an HTML request label bound
 * to each item's Title and Request. Fonts, styles and a converter come from resources, looked up
 * on the page first, then on the application.
 */
using System.Collections.Generic;
using RaldaRa.Models;
using RaldaRa.Services;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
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

		/// <summary>
		/// The lambda runs once for each item created, so a missing resource key throws only when
		/// items are built.
		/// </summary>
		private DataTemplate CreatePrayerItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var layout = new StackLayout();

				var titleLabel = new Label
				{
					Margin = new Thickness(3, 0, 0, 0),
					FontSize = (double)GetStaticResource("prayerSubtitleFontSize"),
					Opacity = 0.9,
					Style = (Style)GetStaticResource("headerH5Dark")
				};
				titleLabel.SetBinding(Label.TextProperty, "Title");
				layout.Children.Add(titleLabel);

				var requestLabel = new Label
				{
					Margin = new Thickness(4, 0, 0, 0),
					FontSize = (double)GetStaticResource("prayerTextFontSize")
				};
				// Visibility is bound to Request through the resource converter.
				requestLabel.SetBinding(VisualElement.IsVisibleProperty,
					new Binding("Request", converter: (IValueConverter)GetStaticResource("StringToBoolConverter")));
				requestLabel.Opacity = 0.9;
				requestLabel.Style = (Style)GetStaticResource("bodySmallDark");
				requestLabel.SetBinding(Label.TextProperty, "Request");
				// Request is rendered as HTML, so any markup in it is interpreted.
				requestLabel.TextType = TextType.Html;
				layout.Children.Add(requestLabel);

				return layout;
			});
		}

		private object GetStaticResource(string key)
		{
			// Checking page resources first lets a page key override an application key with the
			// same name.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			throw new KeyNotFoundException($"StaticResource not found for key {key}");
		}
	}
}
