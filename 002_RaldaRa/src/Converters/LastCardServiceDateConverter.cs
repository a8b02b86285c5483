using System;
using System.Globalization;
using RaldaRa.Services.Translations;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// The date the card display was last serviced as "March 15, 2024", or "Never".
    /// </summary>
    public class LastCardServiceDateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime date) || date == DateTime.MinValue)
            {
                return TranslationsService.GetText("gnNever", "Never");
            }

            return date.ToString("MMMM d, yyyy", culture ?? CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
