using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    /// <summary>
    /// Maps one support-level entry from the Raltenex service; the property names differ from the
    /// JSON keys, so the attributes must stay in step with the service.
    /// </summary>
    public class SupportLevel
    {
        [JsonProperty(PropertyName = "chl_key")]
        public string SupportKey { get; set; }

        [JsonProperty(PropertyName = "level_of_support")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "level_of_support_full_desc")]
        public string Description { get; set; }
    }
}
