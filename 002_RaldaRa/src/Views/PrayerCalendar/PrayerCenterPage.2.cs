/*
 * Builds the visual tree for one prayer item in code: a title label and a request label stacked
 * together, with sizes, styles and a converter looked up by key from the enclosing elements'
 * resources before the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace RaldaRa.Views.PrayerCalendar {
	public partial class PrayerCenterPage : global::Xamarin.Forms.ContentPage {
		private sealed partial class PrayerItemTemplate {
			internal object LoadDataTemplate() {
                var stackLayout = new global::Xamarin.Forms.StackLayout ();
                var label = new global::Xamarin.Forms.Label ();
                label.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (3d, 0d, 0d, 0d));
                // FindResource returns object, so this unboxing cast throws if the resource holds
                // a value that is not a double, such as an int.
                label.FontSize = (double)FindResource ("prayerSubtitleFontSize");
                label.SetValue (global::Xamarin.Forms.VisualElement.OpacityProperty, 0.9d);
                label.Style = (global::Xamarin.Forms.Style)FindResource ("headerH5Dark");
                label.SetBinding (global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding ("Title"));
                stackLayout.Children.Add (label);
                var label1 = new global::Xamarin.Forms.Label ();
                label1.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (4d, 0d, 0d, 0d));
                label1.FontSize = (double)FindResource ("prayerTextFontSize");
                // Both visibility and text come from the same Request property, and the visibility
                // goes through the converter resource.
                label1.SetBinding (global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding ("Request", converter: (global::Xamarin.Forms.IValueConverter)FindResource ("StringToBoolConverter")));
                label1.SetValue (global::Xamarin.Forms.VisualElement.OpacityProperty, 0.9d);
                label1.Style = (global::Xamarin.Forms.Style)FindResource ("bodySmallDark");
                label1.SetBinding (global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding ("Request"));
                // The request text is rendered as HTML markup rather than plain text.
                label1.SetValue (global::Xamarin.Forms.Label.TextTypeProperty, global::Xamarin.Forms.TextType.Html);
                stackLayout.Children.Add (label1);
				return stackLayout;
			}

			private object FindResource(string key) {
				// Walks parentValues in sequence order and returns the first dictionary entry
				// holding the key, so earlier entries win; entries that are neither a
				// VisualElement nor an Application are skipped.
				if (parentValues != null) {
					foreach (var parent in parentValues) {
						var resources = (parent as global::Xamarin.Forms.VisualElement)?.Resources ?? (parent as global::Xamarin.Forms.Application)?.Resources;
						if (resources != null && resources.TryGetValue (key, out var value))
							return value;
					}
				}
				// This is the fallback to the application dictionary, whose indexer throws
				// KeyNotFoundException when the key is absent there too.
				return global::Xamarin.Forms.Application.Current.Resources[key];
			}
		}
	}
}
