/*
 * Models a prayer payload as nested Newtonsoft.Json types. The response carries day, org and
 * language fields plus daily and special sections. Each section holds categories, and each
 * category holds items. Lists stay null when the JSON omits them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class PrayerFetchResponse
    {
        [JsonProperty("day")]
        public int Day { get; set; }

        [JsonProperty("org")]
        public string Org { get; set; }

        [JsonProperty("languagekey")]
        public string Languagekey { get; set; }

        [JsonProperty("languagecode")]
        public string Languagecode { get; set; }

        /// <summary>
        /// Named DailyPrayer because a member can't share the name of the nested Daily type; the
        /// JSON key is still daily.
        /// </summary>
        [JsonProperty("daily")]
        public Daily DailyPrayer { get; set; }

        [JsonProperty("special")]
        public Special SpecialPrayer { get; set; }

        [JsonProperty("group")]
        public string Group { get; set; }

        public class Item
        {
            [JsonProperty("title")]
            public string Title { get; set; }

            [JsonProperty("request")]
            public string Request { get; set; }

            [JsonProperty("ind")]
            public string Ind { get; set; }

            [JsonProperty("path")]
            public string Path { get; set; }
        }

        public class Category
        {
            /// <summary>
            /// C# forbids a member named after its enclosing type, so the category key binds to
            /// CategoryName.
            /// </summary>
            [JsonProperty("category")]
            public string CategoryName { get; set; }

            [JsonProperty("items")]
            public List<Item> Items { get; set; }
        }

        public class Daily
        {
            [JsonProperty("categories")]
            public List<Category> Categories { get; set; }
        }

        public class Special
        {
            [JsonProperty("categories")]
            public List<Category> Categories { get; set; }
        }
    }
}
