using RaldaRa.Resources.Constants;
using RaldaRa.Services.RaltenexAPI.Helpers;
using Xunit;

namespace RaldaRa.Tests
{
    public class DailyReadingReferenceTests
    {
        [Theory]
        [InlineData("John 3:16-18", "John")]
        [InlineData("1 John 2:1-10", "1John")]
        public void ReadingReferences_GiveTheBookCodeOfTheBibleService(string reference, string code)
        {
            // A leading book number stays part of the code: "1 John 2:1-10" gives "1John", not
            // "John".
            var bookName = DailyReadingHelpers.GetBookName(reference);

            Assert.Equal(code, new BookCodeConstants().GetBookCodeValue(bookName));
        }
    }
}
