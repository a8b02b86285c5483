/*
 * Plain holder pairing a chapter name with one verse's text.
 */
namespace RaldaRa.Services.BibleAPI.Models
{
    public class BibleChapterVerse
    {
        public string ChapterName { get; set; }
        public string VerseText { get; set; }
    }
}
