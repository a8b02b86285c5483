using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    /// <summary>
    /// RaltenexRep maps a staff contact and that contact's relationship to the member.
    /// </summary>
    public class RaltenexRep
    {
        [JsonProperty("ixo_key")]
        public string IxoKey { get; set; }
        [JsonProperty("ind_key")]
        public string IndKey { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("ixo_irt_key")]
        public string IxoIrtKey { get; set; }
        [JsonProperty("relationship")]
        public string Relationship { get; set; }
    }
}
