/*
 * Builds in code the list templates for the evening reading: each chapter item gets a bold header
 * bound to ChapterName above a nested bindable stack of its Verses, and each verse is a dimmed
 * label bound to VerseText. Font sizes and styles come from a lookup that checks the page's
 * resources before the application's.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.DailyReading
{
    public partial class DailyReadingPage : ContentPage
    {
        /// <summary>
        /// The factory runs once per chapter item, so every item gets its own views, which take
        /// that item as their binding context.
        /// </summary>
        private DataTemplate CreateEveningChapterTemplate()
        {
            return new DataTemplate(() =>
            {
                var chapterLayout = new StackLayout
                {
                    Padding = new Thickness(4)
                };

                var chapterLabel = new Label
                {
                    Margin = new Thickness(0, 0, 0, -8),
                    FontAttributes = FontAttributes.Bold
                };
                chapterLabel.FontSize = (double)GetStaticResource("readingHeaderFontSize");
                chapterLabel.Style = (Style)GetStaticResource("headerH3Light");
                chapterLabel.SetBinding(Label.TextProperty, "ChapterName");
                chapterLayout.Children.Add(chapterLabel);

                var versesLayout = new StackLayout();
                versesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Verses");
                // This runs inside the factory, so each chapter view gets its own verse template.
                BindableLayout.SetItemTemplate(versesLayout, CreateEveningVerseTemplate());
                chapterLayout.Children.Add(versesLayout);

                return chapterLayout;
            });
        }

        private DataTemplate CreateEveningVerseTemplate()
        {
            return new DataTemplate(() =>
            {
                var verseLayout = new StackLayout
                {
                    Padding = new Thickness(4)
                };

                var verseLabel = new Label();
                verseLabel.FontSize = (double)GetStaticResource("readingTextFontSize");
                verseLabel.Opacity = 0.9;
                verseLabel.Style = (Style)GetStaticResource("bodySmallLight");
                verseLabel.SetBinding(Label.TextProperty, "VerseText");
                verseLayout.Children.Add(verseLabel);

                return verseLayout;
            });
        }

        private object GetStaticResource(string key)
        {
            object value;
            // Page resources are checked first, so a page key hides an application key with the
            // same name.
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // A key found in neither dictionary ends template creation with this exception.
            throw new KeyNotFoundException("StaticResource not found for key " + key);
        }
    }
}
