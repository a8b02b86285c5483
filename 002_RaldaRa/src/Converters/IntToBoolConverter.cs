/*
 * Gives true only for a positive int. Zero, negatives, null and other numeric types such as a long
 * or double all give false. Converting back is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// True for a count or flag above zero.
    /// </summary>
    public class IntToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int number && number > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
