/*
 * Maps one announcement record from JSON. Every field is a string except the include-elected flag
 * and the sort date, which Json.NET converts to bool and DateTime.
 */
using System;
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models {
    public class Announcement {
        [JsonProperty("cat")]
        public string Cat { get; set; }

        [JsonProperty("msg_key")]
        public string MsgKey { get; set; }

        [JsonProperty("msg_include_elected_flag")]
        public bool MsgIncludeElectedFlag { get; set; }

        [JsonProperty("author")]
        public string Author { get; set; }

        [JsonProperty("fromdate")]
        public string Fromdate { get; set; }

        [JsonProperty("expdate")]
        public string Expdate { get; set; }

        /// <summary>
        /// Unlike Fromdate and Expdate, which stay raw strings, this is parsed as a date. Because
        /// it is non-nullable, a JSON null fails deserialization, while a missing key leaves
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("sortdate")]
        public DateTime Sortdate { get; set; }

        [JsonProperty("msg_title")]
        public string MsgTitle { get; set; }

        [JsonProperty("msg_message")]
        public string MsgMessage { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }
    }
}
