using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using RaldaRa.Services.BibleAPI.Models;

namespace RaldaRa.Resources.Constants
{
    /// <summary>
    /// English book names against the OSIS book codes of the Bible service (BookData.BookId).
    /// The names are held in a ChapterTitles, whose JSON names are the codes.
    /// </summary>
    public class BookCodeConstants
    {
        public ChapterTitles Titles { get; } = new ChapterTitles
        {
            Gen = "Genesis", Exod = "Exodus", Lev = "Leviticus", Num = "Numbers", Deut = "Deuteronomy",
            Josh = "Joshua", Judg = "Judges", Ruth = "Ruth", _1Sam = "1 Samuel", _2Sam = "2 Samuel",
            _1Kgs = "1 Kings", _2Kgs = "2 Kings", _1Chr = "1 Chronicles", _2Chr = "2 Chronicles",
            Ezra = "Ezra", Neh = "Nehemiah", Esth = "Esther", Job = "Job", Ps = "Psalms", Prov = "Proverbs",
            Eccl = "Ecclesiastes", Song = "Song of Solomon", Isa = "Isaiah", Jer = "Jeremiah",
            Lam = "Lamentations", Ezek = "Ezekiel", Dan = "Daniel", Hos = "Hosea", Joel = "Joel",
            Amos = "Amos", Obad = "Obadiah", Jonah = "Jonah", Mic = "Micah", Nah = "Nahum",
            Hab = "Habakkuk", Zeph = "Zephaniah", Hag = "Haggai", Zech = "Zechariah", Mal = "Malachi",
            Matt = "Matthew", Mark = "Mark", Luke = "Luke", John = "John", Acts = "Acts", Rom = "Romans",
            _1Cor = "1 Corinthians", _2Cor = "2 Corinthians", Gal = "Galatians", Eph = "Ephesians",
            Phil = "Philippians", Col = "Colossians", _1Thess = "1 Thessalonians", _2Thess = "2 Thessalonians",
            _1Tim = "1 Timothy", _2Tim = "2 Timothy", Titus = "Titus", Phlm = "Philemon", Heb = "Hebrews",
            Jas = "James", _1Pet = "1 Peter", _2Pet = "2 Peter", _1John = "1 John", _2John = "2 John",
            _3John = "3 John", Jude = "Jude", Rev = "Revelation",
        };

        /// <summary>
        /// The code of the book whose English name is bookName (case ignored), or null when no
        /// book has that name.
        /// </summary>
        public string GetBookCodeValue(string bookName)
        {
            var property = typeof(ChapterTitles).GetProperties()
                .FirstOrDefault(p => string.Equals((string)p.GetValue(Titles), bookName, StringComparison.OrdinalIgnoreCase));

            return property?.GetCustomAttribute<JsonPropertyAttribute>()?.PropertyName;
        }
    }
}
