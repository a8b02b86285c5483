using System;
using System.Globalization;
using RaldaRa.Services.Translations;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// The spouse's name, or exactly the "none provided" text the church detail page compares with.
    /// </summary>
    public class PastorSpouseNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;

            return string.IsNullOrWhiteSpace(text) ? TranslationsService.GetText("gnNoneProvided") : text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
