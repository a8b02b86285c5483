/*
 * Maps one book entry: BookId comes from the JSON key "book_id_osis", BookName from "name".
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.BibleAPI.Models
{
    public class BookData
    {
        [JsonProperty("book_id_osis")]
        public string BookId { get; set; }

        [JsonProperty("name")]
        public string BookName { get; set; }
    }
}
