/*
 * Unwraps the chapter response's top-level "data" array into ChapterData entries, one per array
 * element.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RaldaRa.Services.BibleAPI.Models
{
    public class ChapterDataWrapper
    {
        [JsonProperty("data")]
        public List<ChapterData> Data { get; set; }
    }
}
