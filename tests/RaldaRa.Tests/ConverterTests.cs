using System.Globalization;
using RaldaRa.Converters;
using RaldaRa.Services.Translations;
using Xamarin.Forms;
using Xunit;

namespace RaldaRa.Tests
{
    public class ConverterTests
    {
        static readonly CultureInfo us = new CultureInfo("en-US");

        static object Convert(IValueConverter converter, object value) => converter.Convert(value, typeof(string), null, us);

        [Fact]
        public void TheTextsFirstCommitPagesCompareWith()
        {
            // ChurchPresentationListPage compares the ListView's ClassId with "No".
            Assert.Equal("No", Convert(new BoolToStringConverter(), false));
            Assert.Equal("No", Convert(new BoolToStringConverter(), null));

            // ChurchDetailPage re-reads the postal code as Text.Split(' ')[1].
            Assert.Equal("75001", ((string)Convert(new ChurchPostalCodeConverter(), "TX,  75001")).Split(' ')[1]);

            // The none-provided text the converters show is the one ChurchDetailPage compares with.
            var noneProvided = TranslationsService.GetText("gnNoneProvided");
            Assert.Equal(noneProvided, Convert(new PastorSpouseNullConverter(), null));
            Assert.Equal(noneProvided, Convert(new AddressStringNullConverter(), " "));
        }
    }
}
