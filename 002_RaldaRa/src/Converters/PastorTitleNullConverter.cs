/*
 * Shows a pastor's stored title unchanged. Null, non-string and blank values fall back to the
 * translated "gnPastor" text, which defaults to "Pastor". Converting back is not supported.
 */
using System;
using System.Globalization;
using RaldaRa.Services.Translations;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// The pastor's title, or "Pastor" when none is stored.
    /// </summary>
    public class PastorTitleNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;

            // Whitespace-only titles count as missing, so a value of "  " also gives the fallback.
            return string.IsNullOrWhiteSpace(text) ? TranslationsService.GetText("gnPastor", "Pastor") : text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
