using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// A title without its bracketed parts, e.g. "Spring Rally (State)" gives "Spring Rally".
    /// </summary>
    public class RemoveParensFromStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;

            return text == null ? "" : Regex.Replace(text, @"\s*\([^)]*\)", "").Trim();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
