/*
 * Maps three of the user keys, ind_key, cmp_org_key and ind_account_id, under property names that
 * differ from UserDetail's.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class UserInfo
    {
        [JsonProperty("ind_key")]
        public string Id { get; set; }

        [JsonProperty("cmp_org_key")]
        public string CampKey { get; set; }

        [JsonProperty("ind_account_id")]
        public string IndAccountId { get; set; }
    }
}
