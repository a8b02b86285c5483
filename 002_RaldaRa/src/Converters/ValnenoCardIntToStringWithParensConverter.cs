/*
 * Wraps a bound count in round brackets for display. Converting back is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// A count in brackets, e.g. 3 gives "(3)"; no count gives "(0)".
    /// </summary>
    public class ValnenoCardIntToStringWithParensConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not an int, including null, counts as 0. Negatives pass through
            // unchanged, so -2 gives "(-2)".
            return "(" + (value is int number ? number : 0) + ")";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
