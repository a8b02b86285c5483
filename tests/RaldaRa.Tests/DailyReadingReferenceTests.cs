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
        [InlineData("Psalms 119:1-24", "Ps")]
        [InlineData("Song of Solomon 2", "Song")]
        [InlineData("2 Thessalonians 1", "2Thess")]
        [InlineData("Genesis 1-2", "Gen")]
        public void ReadingReferences_GiveTheBookCodeOfTheBibleService(string reference, string code)
        {
            var bookName = DailyReadingHelpers.GetBookName(reference);

            Assert.Equal(code, new BookCodeConstants().GetBookCodeValue(bookName));
        }

        [Fact]
        public void AnUnknownBook_HasNoCode()
        {
            Assert.Null(new BookCodeConstants().GetBookCodeValue("Hezekiah"));
        }
    }
}
