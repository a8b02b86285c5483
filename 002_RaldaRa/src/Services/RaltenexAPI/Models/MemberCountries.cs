/*
 * Holds one country entry bound from JSON; UseStateTableFlag reads false when its key is absent
 * and throws on null.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class MemberCountries
    {
        [JsonProperty("value")]
        public string Value { get; set; }
        [JsonProperty("display_text")]
        public string DisplayText { get; set; }
        [JsonProperty("use_state_table_flag")]
        public bool UseStateTableFlag { get; set; }
    }
}
