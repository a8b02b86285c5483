/*
 * Shows a bound date as full month name, day and four-digit year, for example "March 15, 2024". It
 * uses the binding's culture, or the current culture when none is given. Converting back is not
 * supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// A date (or nullable date) as "March 15, 2024"; null or DateTime.MinValue give "".
    /// </summary>
    public class DatetimeToMonthDayYearConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // DateTime.MinValue counts as no date, so a default DateTime shows blank instead of
            // "January 1, 0001".
            if (!(value is DateTime date) || date == DateTime.MinValue)
            {
                return "";
            }

            return date.ToString("MMMM d, yyyy", culture ?? CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
