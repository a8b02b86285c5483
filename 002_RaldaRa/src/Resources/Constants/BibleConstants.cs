using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace RaldaRa.Resources.Constants
{
    /// <summary>
    /// The Bible versions offered for each app language. A version code is the Bible service's
    /// id: its first three letters are the service's language code ("ENG" for English), which
    /// DailyReadingHelpers reads to tell whether book titles must be translated.
    /// </summary>
    public static class BibleConstants
    {
        public const string FallbackVersionCode = "ENGKJV";
        public const string FallbackVersionName = "King James Version (KJV)";

        public class BibleOption
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// The first version of each language is the one SetBibleVersion picks for it.
        /// </summary>
        private static readonly Dictionary<string, BibleOption[]> bibleOptions = new Dictionary<string, BibleOption[]>
        {
            ["en"] = new[]
            {
                new BibleOption { Code = FallbackVersionCode, Name = FallbackVersionName },
                new BibleOption { Code = "ENGASV", Name = "American Standard Version (ASV)" },
            },
            ["es"] = new[]
            {
                new BibleOption { Code = "SPNR09", Name = "Reina Valera 1909 (RVR1909)" },
            },
            ["fr"] = new[]
            {
                new BibleOption { Code = "FRNLSG", Name = "Louis Segond 1910 (LSG)" },
            },
            ["ru"] = new[]
            {
                new BibleOption { Code = "RUSSYN", Name = "Синодальный перевод (SYN)" },
            },
        };

        /// <summary>
        /// An unknown language code gets the English versions.
        /// </summary>
        public static IEnumerable<BibleOption> GetBibleOptions(string languageCode)
        {
            return bibleOptions.TryGetValue(languageCode ?? "", out var options) ? options : bibleOptions["en"];
        }

        /// <summary>
        /// Saves the default version of the language as the selected Bible version.
        /// </summary>
        public static void SetBibleVersion(string languageCode)
        {
            var option = GetBibleOptions(languageCode).First();

            Preferences.Set("SelectedBibleVersion", option.Code);
            Preferences.Set("SelectedBibleName", option.Name);
        }
    }
}
