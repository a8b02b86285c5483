using System;
using System.Globalization;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// State and postal code as "STATE POSTAL", one space between: the church detail page splits it on that space.
    /// </summary>
    public class ChurchPostalCodeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;

            if (string.IsNullOrWhiteSpace(text))
            {
                return "";
            }

            return string.Join(" ", text.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
