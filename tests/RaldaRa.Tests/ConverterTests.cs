using System;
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
        public void DatesShowInTheFormatsTheLayoutsExpect_AndNoDateShowsNothing()
        {
            var date = new DateTime(2024, 3, 15, 14, 5, 0);

            Assert.Equal("March 15", Convert(new DatetimeToMonthAndDayConverter(), date));
            Assert.Equal("March 15, 2024", Convert(new DatetimeToMonthDayYearConverter(), date));
            Assert.Equal("March 15, 2024", Convert(new DatetimeToMonthDayYearConverter(), (DateTime?)date));
            Assert.Equal("2:05 PM", Convert(new DateTimeToTimeConverter(), date));

            Assert.Equal("", Convert(new DatetimeToMonthAndDayConverter(), null));
            Assert.Equal("", Convert(new DatetimeToMonthDayYearConverter(), null));
            Assert.Equal("", Convert(new DatetimeToMonthDayYearConverter(), DateTime.MinValue));
            Assert.Equal("", Convert(new DateTimeToTimeConverter(), null));
        }

        [Fact]
        public void DatesHeldAsText_AreParsed_AndTextThatIsNoDateIsHandled()
        {
            Assert.Equal("March 15, 2024", Convert(new DateStringToMonthDayYearConverter(), "2024-03-15T00:00:00"));
            Assert.Equal("TBA", Convert(new DateStringToMonthDayYearConverter(), "TBA"));
            Assert.Equal("", Convert(new DateStringToMonthDayYearConverter(), null));

            Assert.Equal("10:30 AM", Convert(new DateAndTimeStringToTimeConverter(), "2024-03-15T10:30:00"));
            Assert.Equal("", Convert(new DateAndTimeStringToTimeConverter(), "TBA"));
            Assert.Equal("", Convert(new DateAndTimeStringToTimeConverter(), null));
        }

        [Fact]
        public void ChurchDates_ShowThePlaceholderWhenThereIsNoDate()
        {
            var date = new DateTime(2024, 3, 15);

            Assert.Equal("March 15, 2024", Convert(new ChurchLastVisitDateConverter(), date));
            Assert.Equal(TranslationsService.GetText("gnNever", "Never"), Convert(new ChurchLastVisitDateConverter(), null));
            Assert.Equal(TranslationsService.GetText("gnNever", "Never"), Convert(new LastCardServiceDateConverter(), DateTime.MinValue));
            Assert.Equal(TranslationsService.GetText("gnNoneScheduled", "None Scheduled"), Convert(new NextChurchPresentationDateConverter(), DateTime.MinValue));
            Assert.Equal("March 15, 2024", Convert(new NextChurchPresentationDateConverter(), date));
        }

        [Fact]
        public void Bools_AreInverted_AndShownAsTheLiteralYesOrNo()
        {
            var invert = new InvertBoolConverter();
            Assert.Equal(false, Convert(invert, true));
            Assert.Equal(true, Convert(invert, false));
            Assert.Equal(true, Convert(invert, null));
            Assert.Equal(true, invert.ConvertBack(false, typeof(bool), null, us));

            // ChurchPresentationListPage compares the ListView's ClassId with "No".
            Assert.Equal("No", Convert(new BoolToStringConverter(), false));
            Assert.Equal("No", Convert(new BoolToStringConverter(), null));
            Assert.Equal("Yes", Convert(new BoolToStringConverter(), true));

            Assert.Equal(true, Convert(new IntToBoolConverter(), 3));
            Assert.Equal(false, Convert(new IntToBoolConverter(), 0));
            Assert.Equal(false, Convert(new IntToBoolConverter(), null));
        }

        [Fact]
        public void Texts_AreShapedForTheirLabels_AndEmptyTextLeavesNoStrayPunctuation()
        {
            Assert.Equal("Dallas, ", Convert(new AddCommaAndSpaceToStringEndConverter(), "Dallas"));
            Assert.Equal("", Convert(new AddCommaAndSpaceToStringEndConverter(), ""));
            Assert.Equal("", Convert(new AddCommaAndSpaceToStringEndConverter(), null));

            Assert.Equal("Spring Rally", Convert(new RemoveParensFromStringConverter(), "Spring Rally (State)"));
            Assert.Equal("", Convert(new RemoveParensFromStringConverter(), null));

            Assert.Equal(true, Convert(new StringToBoolConverter(), "Pray for the camp"));
            Assert.Equal(false, Convert(new StringToBoolConverter(), " "));
            Assert.Equal(false, Convert(new StringToBoolConverter(), null));

            Assert.Equal("(3)", Convert(new ValnenoCardIntToStringWithParensConverter(), 3));

            // ChurchDetailPage re-reads the postal code as Text.Split(' ')[1].
            Assert.Equal("75001", ((string)Convert(new ChurchPostalCodeConverter(), "TX,  75001")).Split(' ')[1]);
            Assert.Equal("", Convert(new ChurchPostalCodeConverter(), null));
        }

        [Fact]
        public void MissingValues_ShowTheirPlaceholder_AndTheNoneProvidedTextIsTheOneTheDetailPageComparesWith()
        {
            var noneProvided = TranslationsService.GetText("gnNoneProvided");

            Assert.Equal(noneProvided, Convert(new PastorSpouseNullConverter(), null));
            Assert.Equal(noneProvided, Convert(new AddressStringNullConverter(), " "));
            Assert.Equal("Mary", Convert(new PastorSpouseNullConverter(), "Mary"));
            Assert.Equal("12 Main St", Convert(new AddressStringNullConverter(), "12 Main St"));

            Assert.Equal(TranslationsService.GetText("gnPastor", "Pastor"), Convert(new PastorTitleNullConverter(), ""));
            Assert.Equal("Senior Pastor", Convert(new PastorTitleNullConverter(), "Senior Pastor"));
            Assert.Equal(TranslationsService.GetText("gnNote", "Note"), Convert(new ChurchNoteNullSubjectConverter(), null));
            Assert.Equal(TranslationsService.GetText("gnNoneAssigned", "None Assigned"), Convert(new ValnenoRepEmptyConverter(), null));
            Assert.Equal("Jim Smith", Convert(new ValnenoRepEmptyConverter(), "Jim Smith"));
        }
    }
}
