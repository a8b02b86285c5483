using System;
using System.Globalization;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// Text followed by ", " (a city before its state); empty text gives "" so no lone comma shows.
    /// </summary>
    public class AddCommaAndSpaceToStringEndConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;

            return string.IsNullOrWhiteSpace(text) ? "" : text + ", ";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
