/*
 * Shows a note's subject as it is stored. Null, non-string and blank values fall back to the
 * translated "gnNote" text, which defaults to "Note". Converting back is not supported.
 */
using System;
using System.Globalization;
using RaldaRa.Services.Translations;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// The subject of a note, or "Note" when it has none.
    /// </summary>
    public class ChurchNoteNullSubjectConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a string becomes null here, so it takes the fallback as well.
            var text = value as string;

            return string.IsNullOrWhiteSpace(text) ? TranslationsService.GetText("gnNote", "Note") : text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
