/*
 * Maps the user detail JSON object; each property is a Pascal-case form of its snake_case key. All
 * values, keys and ids included, are strings, so a JSON number arrives as text and a missing key
 * leaves null. ind_key, cmp_org_key and ind_account_id are the same keys UserInfo reads.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class UserDetail
    {
        [JsonProperty("ind_key")]
        public string IndKey { get; set; }

        [JsonProperty("vin_complete_name")]
        public string VinCompleteName { get; set; }

        [JsonProperty("cmp_org_key")]
        public string CmpOrgKey { get; set; }

        [JsonProperty("cmp_number")]
        public string CmpNumber { get; set; }

        [JsonProperty("org_name")]
        public string OrgName { get; set; }

        [JsonProperty("phone_text")]
        public string PhoneText { get; set; }

        [JsonProperty("email_text")]
        public string EmailText { get; set; }

        [JsonProperty("ind_lng_key")]
        public string IndLngKey { get; set; }

        [JsonProperty("ind_nag_key")]
        public string IndNagKey { get; set; }

        [JsonProperty("lng_locale")]
        public string LngLocale { get; set; }

        [JsonProperty("ind_account_id")]
        public string IndAccountId { get; set; }
        [JsonProperty("ind_state")]
        public string IndState { get; set; }
    }
}
