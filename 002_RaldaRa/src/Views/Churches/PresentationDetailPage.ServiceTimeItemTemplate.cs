/*
 * Builds in code the view for one service-time entry: a vertical stack where each bound value
 * label (speaker, attire, media, minutes) sits above a smaller, dimmed, translated caption, with
 * the service time alone at the top. LoadDataTemplate assembles the stack and calls CreateCaption
 * for every caption, and sizes and styles come from dynamic resources.
 */
#pragma warning disable
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

using RaldaRa.Services.Translations;

namespace RaldaRa.Views.Churches
{
    public partial class PresentationDetailPage : ContentPage
    {
        private sealed partial class ServiceTimeItemTemplate
        {
            /// <summary>
            /// Each call returns a fresh StackLayout whose labels bind to ServiceTime, Speaker,
            /// Attire, Media and Minutes on the item's BindingContext.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Zero spacing leaves all vertical gaps to the labels' own margins.
                var root = new StackLayout { Spacing = 0 };

                // The service time has an 8-unit bottom margin and no caption under it.
                var serviceTimeLabel = new Label { Margin = new Thickness(0, 0, 0, 8) };
                // A locally set font size takes precedence over a FontSize setter in the style
                // applied next.
                serviceTimeLabel.SetDynamicResource(Label.FontSizeProperty, "presentationMediumFontSize");
                serviceTimeLabel.SetDynamicResource(VisualElement.StyleProperty, "headerH5Dark");
                serviceTimeLabel.SetBinding(Label.TextProperty, "ServiceTime");
                root.Children.Add(serviceTimeLabel);

                var speakerLabel = new Label();
                speakerLabel.SetDynamicResource(Label.FontSizeProperty, "presentationMediumFontSize");
                speakerLabel.SetDynamicResource(VisualElement.StyleProperty, "headerH5Dark");
                speakerLabel.SetBinding(Label.TextProperty, "Speaker");
                root.Children.Add(speakerLabel);

                // The 2-unit left margin slightly indents the caption, and its 8-unit bottom
                // margin separates it from the next value.
                root.Children.Add(CreateCaption("gnSpeaker", "Speaker", new Thickness(2, 0, 0, 8)));

                // No font size is set here, so this label's size comes from its style alone.
                var attireLabel = new Label();
                attireLabel.SetDynamicResource(VisualElement.StyleProperty, "headerH5Dark");
                attireLabel.SetBinding(Label.TextProperty, "Attire");
                root.Children.Add(attireLabel);

                root.Children.Add(CreateCaption("gnAttire", "Attire", new Thickness(2, 0, 0, 8)));

                var mediaLabel = new Label();
                mediaLabel.SetDynamicResource(VisualElement.StyleProperty, "headerH5Dark");
                mediaLabel.SetBinding(Label.TextProperty, "Media");
                root.Children.Add(mediaLabel);

                root.Children.Add(CreateCaption("gnMedia", "Media", new Thickness(2, 0, 0, 8)));

                var minutesLabel = new Label();
                minutesLabel.SetDynamicResource(VisualElement.StyleProperty, "headerH5Dark");
                minutesLabel.SetBinding(Label.TextProperty, "Minutes");
                root.Children.Add(minutesLabel);

                // A bottom margin of 0 leaves no trailing gap after the last caption.
                root.Children.Add(CreateCaption("gnMinutes", "Minutes", new Thickness(2, 0, 0, 0)));

                return root;
            }

            private static Label CreateCaption(string key, string fallback, Thickness margin)
            {
                var caption = new Label { Margin = margin };
                caption.SetDynamicResource(Label.FontSizeProperty, "presentationSmallFontSize");
                caption.Opacity = 0.8;
                caption.SetDynamicResource(VisualElement.StyleProperty, "bodySmallDark");
                var translation = new TranslateExtension { Key = key, Fallback = fallback };
                // The caption text is assigned once when the template loads, not bound.
                caption.Text = ((IMarkupExtension<string>)translation).ProvideValue(null);
                return caption;
            }
        }
    }
}
