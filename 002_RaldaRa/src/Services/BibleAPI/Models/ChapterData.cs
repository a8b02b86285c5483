/*
 * Maps one element of the chapter response's data array. Every field is a string, including
 * chapter and verse_start, so JSON numbers there arrive as text.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.BibleAPI.Models
{
    public class ChapterData
    {
        [JsonProperty("book_name")]
        public string BookName { get; set; }

        [JsonProperty("book_id")]
        public string BookId { get; set; }

        [JsonProperty("chapter")]
        public string ChapterId { get; set; }

        /// <summary>
        /// Only the starting verse value is mapped; this class reads no other verse key.
        /// </summary>
        [JsonProperty("verse_start")]
        public string VerseId { get; set; }

        [JsonProperty("verse_text")]
        public string VerseText { get; set; }
    }
}
