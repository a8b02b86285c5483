/*
 * Supplies the Bible version chosen in preferences, with constant fallbacks, looks up a book's API
 * data for that version and adapts chapter titles to it. GetBookData maps a book name to a code,
 * fetches the full book list for SelectedBibleVersion and returns the first entry whose BookId
 * equals that code, or null when none does.
 */
using RaldaRa.Resources.Constants;
using RaldaRa.Services.BibleAPI;
using RaldaRa.Services.BibleAPI.Models;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace RaldaRa.Services.RaltenexAPI.Helpers
{
    public class DailyReadingHelpers
    {
        public static string SelectedBibleVersion
        {
            get
            {
                return Preferences.Get("SelectedBibleVersion", BibleConstants.FallbackVersionCode);
            }
        }
        public static string SelectedBibleName
        {
            get
            {
                return Preferences.Get("SelectedBibleName", BibleConstants.FallbackVersionName);
            }
        }
        public static async Task<BookData> GetBookData(string bookName)
        {
            BookCodeConstants bookConstants = new BookCodeConstants();
            var bookCode = bookConstants.GetBookCodeValue(bookName);

            var bookResult = (await BibleAPIClient.GetBibleBookData(SelectedBibleVersion)).Find(b => b.BookId == bookCode);
            return bookResult;
        }
        /// <summary>
        /// Strips digits, commas, colons and hyphens, then trims. For example, "John 3:16-18"
        /// becomes "John"; a leading book number is kept, so "1 John 2:1" becomes "1 John".
        /// </summary>
        public static string GetBookName(string bookWithChapters)
        {
            // Only position 0 is protected by (?<!^), so a two-digit start loses its second digit:
            // "10 x" becomes "1 x".
            var regExp = new System.Text.RegularExpressions.Regex("(?<!^)[0-9,:-]");
            return regExp.Replace(bookWithChapters, string.Empty).Trim();
        }
        /// <summary>
        /// Set once when the type initializes, so later preference changes don't reach it.
        /// Remove(3) keeps the first three characters, e.g. "ABCDE" gives "ABC", and throws for a
        /// code of three characters or fewer.
        /// </summary>
        public static string language = SelectedBibleVersion.Remove(3);

        public static string CheckChapterTitleLanguage(string chapterTitle, string bookName, BookData book)
        {
            // Equivalent to language == "ENG": English titles pass through unchanged; otherwise
            // every occurrence of bookName is replaced by the API's book name, which requires a
            // non-null book.
            if (!(language != "ENG"))
            {
                return chapterTitle;
            }
            else
            {
                return chapterTitle.Replace(bookName, book.BookName);
            }
        }
    }
}
