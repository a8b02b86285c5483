using System;
using System.Globalization;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// "Yes" or "No" for a bool. The literal, untranslated words: code compares a ClassId with "No".
    /// </summary>
    public class BoolToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool flag && flag ? "Yes" : "No";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
