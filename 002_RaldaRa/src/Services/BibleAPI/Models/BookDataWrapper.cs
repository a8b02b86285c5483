/*
 * Unwraps the top-level "data" array of the book list response into BookData items.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RaldaRa.Services.BibleAPI.Models
{
    public class BookDataWrapper
    {
        [JsonProperty("data")]
        public List<BookData> Data { get; set; }
    }
}
