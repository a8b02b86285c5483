/*
 * Maps one lookup entry with three string fields; is_auxiliary_type is an int, so it needs a
 * numeric JSON value, and a missing key leaves it 0.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class VisitContactType
    {
        [JsonProperty("lkp_key")]
        public string LookupKey { get; set; }

        [JsonProperty("value")]
        public string LookupValue { get; set; }

        [JsonProperty("display_text")]
        public string DisplayText { get; set; }

        [JsonProperty("is_auxiliary_type")]
        public int IsAuxiliaryType { get; set; }
    }
}
