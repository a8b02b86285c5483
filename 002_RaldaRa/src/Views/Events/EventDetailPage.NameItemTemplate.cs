/*
 * Builds the template for each name item on the event detail page: a stack layout holding one
 * label bound to the item's Name, styled from resources found first on the page, then on the
 * application.
 */
using System.Diagnostics.CodeAnalysis;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Events
{
    public partial class EventDetailPage: ContentPage
    {
        private DataTemplate CreateNameItemTemplate()
        {
            return new DataTemplate(() =>
            {
                // The font size key must resolve, because a null result cannot be unboxed to
                // double.
                var label = new Label
                {
                    Margin = new Thickness(4, 0),
                    FontSize = (double)FindTemplateResource("eventDetailMainDetailFontSize"),
                    Style = (Style)FindTemplateResource("headerH5Dark")
                };
                label.SetBinding(Label.TextProperty, "Name");

                var layout = new StackLayout();
                layout.Children.Add(label);
                return layout;
            });
        }

        /// <summary>
        /// Page resources win over application-level ones with the same key; null means neither
        /// dictionary holds the key.
        /// </summary>
        private object FindTemplateResource(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
