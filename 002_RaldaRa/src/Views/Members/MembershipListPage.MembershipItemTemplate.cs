/*
 * Builds the visual tree for one membership list item: an outer padded stack holds a rounded
 * frame, whose content is a vertical stack of a bound name label, a thin separator, and two
 * horizontal rows. Each row pairs a translated caption with a bound value. The bindings read Name,
 * City and CmpName from the item's binding context, while font sizes, styles and the separator
 * color come from dynamic resources, so resource changes reach items already shown.
 * LoadDataTemplate uses CreateSmallLabel for the four small labels and Translate for the fixed
 * captions.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using RaldaRa.ViewModels;
using RaldaRa.Views;
using RaldaRa.Services.Translations;

namespace RaldaRa.Views.Members
{
    public partial class MembershipListPage : Xamarin.Forms.ContentPage
    {
        private sealed partial class MembershipItemTemplate
        {
            internal object LoadDataTemplate () {
                RoundedFrame __RoundedFrame;
                var __rootStackLayout = new Xamarin.Forms.StackLayout();
                // The new name scope on the root keeps names registered in one item's tree apart
                // from every other item's.
                var __element = new Xamarin.Forms.Internals.NameScope();
                Xamarin.Forms.Internals.NameScope.SetNameScope(__rootStackLayout, __element);
                // Thickness(2, 8) gives 2 units left and right and 8 units top and bottom.
                __rootStackLayout.Padding = new Xamarin.Forms.Thickness(2, 8);

                var __nameLabel = new Xamarin.Forms.Label();
                // This directly set font size takes precedence over any font size in the
                // headerH3Dark style.
                __nameLabel.SetDynamicResource(Xamarin.Forms.Label.FontSizeProperty, "membershipLargeFontSize");
                __nameLabel.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "headerH3Dark");
                __nameLabel.SetBinding(Xamarin.Forms.Label.TextProperty, "Name");

                // Margin (0, 10) adds 10 units above and below the 1-unit-high line.
                var __separator = new Xamarin.Forms.BoxView () {
                    Margin = new Xamarin.Forms.Thickness(0, 10), 
                    HeightRequest = 1, 
                    Opacity = 0.5 
                };
                __separator.SetDynamicResource(Xamarin.Forms.BoxView.ColorProperty, "semanticGray");

                var __locationLabel = CreateSmallLabel();
                // Caption text is read once here, so it does not follow later resource changes the
                // way the dynamic styles do.
                __locationLabel.Text = Translate("gnLocationColon", "Location:");

                var __cityLabel = CreateSmallLabel();
                __cityLabel.SetBinding(Xamarin.Forms.Label.TextProperty, "City");

                var __campLabel = CreateSmallLabel();
                __campLabel.Text = Translate("gnCampColon", "Camp:");

                var __campNameLabel = CreateSmallLabel();
                __campNameLabel.SetBinding(Xamarin.Forms.Label.TextProperty, "CmpName");

                var __contentStackLayout = new Xamarin.Forms.StackLayout () {
                    Padding = new Xamarin.Forms.Thickness(16), 
                    Spacing = 2, 
                    Children = { __nameLabel, __separator, new Xamarin.Forms.StackLayout () {
                        Orientation = Xamarin.Forms.StackOrientation.Horizontal, 
                        Children = { __locationLabel, __cityLabel } 
                    }, new Xamarin.Forms.StackLayout () {
                        Orientation = Xamarin.Forms.StackOrientation.Horizontal, 
                        Children = { __campLabel, __campNameLabel } 
                    } }
                };

                __RoundedFrame = new RoundedFrame ();
                __RoundedFrame.SetValue(Xamarin.Forms.ContentView.ContentProperty, __contentStackLayout);
                __rootStackLayout.Children.Add(__RoundedFrame);

                // Each call returns a new tree, so no two items share controls.
                return __rootStackLayout;
            }

            /// <summary>
            /// Gives the caption and value labels one look: 0.8 opacity, a dynamic small font size
            /// and the bodySmallDark style.
            /// </summary>
            static Xamarin.Forms.Label CreateSmallLabel () {
                var label = new Xamarin.Forms.Label () {
                    Opacity = 0.8 
                };
                label.SetDynamicResource(Xamarin.Forms.Label.FontSizeProperty, "membershipSmallFontSize");
                label.SetDynamicResource(Xamarin.Forms.VisualElement.StyleProperty, "bodySmallDark");
                return label;
            }

            static string Translate (string key, string fallback) {
                var extension = new RaldaRa.Services.Translations.TranslateExtension { Key = key, Fallback = fallback };
                // ProvideValue gets no service provider and returns the string for key, using the
                // given fallback text.
                return ((Xamarin.Forms.Xaml.IMarkupExtension<string>)extension).ProvideValue(null);
            }
        }
    }
}
