/*
 * Maps the crt_key and ranking_type JSON fields onto RankingKey and Name.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class Ranking
    {
        [JsonProperty(PropertyName = "crt_key")]
        public string RankingKey { get; set; }

        [JsonProperty(PropertyName = "ranking_type")]
        public string Name { get; set; }
    }
}
