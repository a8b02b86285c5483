/*
 * Builds the nested data templates for the morning reading view: each chapter item shows a bold
 * name label above a bindable stack of its verses, and each verse shows one text label. Font sizes
 * and styles are looked up by key, first in the page's own resources and then in the
 * application's.
 */
using Xamarin.Forms;

namespace RaldaRa.Views.DailyReading
{
    public partial class DailyReadingPage : ContentPage
    {
        private DataTemplate CreateChapterTemplate()
        {
            return new DataTemplate(() =>
            {
                var chapterLayout = new StackLayout { Padding = new Thickness(4) };

                // The negative bottom margin pulls the first verse up closer to the chapter
                // heading.
                var chapterLabel = new Label
                {
                    Margin = new Thickness(0, 0, 0, -8),
                    FontAttributes = FontAttributes.Bold,
                    FontSize = (double)FindResource("readingHeaderFontSize"),
                    Style = (Style)FindResource("headerH3Dark")
                };
                chapterLabel.SetBinding(Label.TextProperty, "ChapterName");
                chapterLayout.Children.Add(chapterLabel);

                var versesLayout = new StackLayout();
                versesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Verses");
                // A new verse template is created each time a chapter view is built, so each
                // chapter's verse stack gets its own template.
                BindableLayout.SetItemTemplate(versesLayout, CreateVerseTemplate());
                chapterLayout.Children.Add(versesLayout);

                return chapterLayout;
            });
        }

        private DataTemplate CreateVerseTemplate()
        {
            return new DataTemplate(() =>
            {
                var verseLayout = new StackLayout { Padding = new Thickness(4) };

                var verseLabel = new Label
                {
                    FontSize = (double)FindResource("readingTextFontSize"),
                    Opacity = 0.9,
                    Style = (Style)FindResource("bodySmallDark")
                };
                verseLabel.SetBinding(Label.TextProperty, "VerseText");
                verseLayout.Children.Add(verseLabel);

                return verseLayout;
            });
        }

        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            // Falls back to the application-wide dictionary when the page has no entry for the
            // key.
            return Application.Current.Resources[key];
        }
    }
}
