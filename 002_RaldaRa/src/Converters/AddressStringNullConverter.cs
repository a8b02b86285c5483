using System;
using System.Globalization;
using RaldaRa.Services.Translations;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// An address line, or the "none provided" text when there is none.
    /// </summary>
    public class AddressStringNullConverter : IValueConverter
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
