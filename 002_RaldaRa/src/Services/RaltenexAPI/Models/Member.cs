/*
 * Binds one member-list row from the JSON API through Newtonsoft.Json attribute keys.
 */
using System;
using Newtonsoft.Json;


namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class Member
    {
        [JsonProperty("cmp_name")]
        public string CmpName { get; set; }
        [JsonProperty("cmp_number")]
        public string CmpNumber { get; set; }
        [JsonProperty("cmp_level3")]
        public string CmpLevel3 { get; set; }
        [JsonProperty("ind_key")]
        public string IndKey { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("sort_name")]
        public string SortName { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }
        /// <summary>
        /// Non-nullable bool, so a JSON null throws and a missing key reads as false.
        /// </summary>
        [JsonProperty("dues_paid_flag")]
        public bool DuesPaidFlag { get; set; }
        /// <summary>
        /// Stored as an int rather than a bool like DuesPaidFlag, so the raw number is kept and
        /// callers compare it themselves.
        /// </summary>
        [JsonProperty("dues_can_be_paid_online")]
        public int DuesCanBePaidOnline { get; set; }
        [JsonProperty("ind_account_id")]
        public string IndAccountId { get; set; }
        [JsonProperty("mbr_join_date")]
        public DateTime MbrJoinDate { get; set; }
        /// <summary>
        /// The JSON key has a suffix that the property name leaves out. The value stays an unparsed
        /// string, unlike MbrJoinDate.
        /// </summary>
        [JsonProperty("mid_paid_dateFORT")]
        public string MidPaidDate { get; set; }
        [JsonProperty("is_life_time_member")]
        public bool IsLifeTimeMember { get; set; }
    }
}
