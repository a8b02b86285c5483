using System;
using System.Globalization;
using RaldaRa.Services.Translations;
using Xamarin.Forms;

namespace RaldaRa.Converters
{
    /// <summary>
    /// The date of the next presentation as "March 15, 2024", or "None Scheduled" when there is none (DateTime.MinValue).
    /// </summary>
    public class NextChurchPresentationDateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime date) || date == DateTime.MinValue)
            {
                return TranslationsService.GetText("gnNoneScheduled", "None Scheduled");
            }

            return date.ToString("MMMM d, yyyy", culture ?? CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
