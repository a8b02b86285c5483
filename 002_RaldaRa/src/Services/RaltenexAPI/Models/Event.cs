/*
 * Holds one record from the JSON API, with Newtonsoft.Json binding each property to the snake_case
 * key named in its JsonProperty attribute. Under default settings, JSON keys with no matching
 * property are dropped, and properties whose key is absent keep their type's default.
 */
using System;
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class Event
    {
        [JsonProperty("mtg_key")]
        public string MtgKey { get; set; }

        [JsonProperty("mtg_host_org_key")]
        public string MtgHostOrgKey { get; set; }

        [JsonProperty("mtg_title_grid")]
        public string MtgTitleGrid { get; set; }

        [JsonProperty("mtg_title_month")]
        public string MtgTitleMonth { get; set; }

        [JsonProperty("mtg_title_day")]
        public string MtgTitleDay { get; set; }

        [JsonProperty("mtg_mtt_key")]
        public string MtgMttKey { get; set; }

        /// <summary>
        /// The four DateTime properties are non-nullable, so a JSON null in any of them makes
        /// Newtonsoft throw a JsonSerializationException. An absent key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("mtg_start_date_time")]
        public DateTime MtgStartDateTime { get; set; }

        [JsonProperty("mtg_end_date_time")]
        public DateTime MtgEndDateTime { get; set; }

        [JsonProperty("mtg_start_date")]
        public DateTime MtgStartDate { get; set; }

        [JsonProperty("mtg_end_date")]
        public DateTime MtgEndDate { get; set; }

        /// <summary>
        /// Start and end times stay as the raw strings from the API, and nothing here parses or
        /// checks their format. Combining them with the DateTime fields is left to the caller.
        /// </summary>
        [JsonProperty("mtg_start_time")]
        public string MtgStartTime { get; set; }

        [JsonProperty("mtg_end_time")]
        public string MtgEndTime { get; set; }

        [JsonProperty("hostname")]
        public string Hostname { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        [JsonProperty("loc_adr_line1")]
        public string LocAdrLine1 { get; set; }

        /// <summary>
        /// Typed as object, so it takes whatever token arrives: null, a string, a boxed long or
        /// double, or a JObject/JArray for nested JSON. Callers must check the runtime type before
        /// using it.
        /// </summary>
        [JsonProperty("loc_adr_line2")]
        public object LocAdrLine2 { get; set; }

        [JsonProperty("loc_adr_line3")]
        public string LocAdrLine3 { get; set; }

        [JsonProperty("loc_adr_city")]
        public string LocAdrCity { get; set; }

        [JsonProperty("loc_adr_state")]
        public string LocAdrState { get; set; }

        [JsonProperty("loc_adr_postal_code")]
        public string LocAdrPostalCode { get; set; }

        [JsonProperty("mtg_location_org_key")]
        public string MtgLocationOrgKey { get; set; }

        [JsonProperty("plc_key")]
        public string PlcKey { get; set; }

        [JsonProperty("mtg_mtr_key")]
        public string MtgMtrKey { get; set; }

        [JsonProperty("mtg_mpt_key")]
        public string MtgMptKey { get; set; }

        [JsonProperty("vmrt_trn_txt")]
        public string VmrtTrnTxt { get; set; }

        [JsonProperty("vmpt_trn_txt")]
        public string VmptTrnTxt { get; set; }

        [JsonProperty("mtg_title")]
        public string MtgTitle { get; set; }

        [JsonProperty("mtr_option")]
        public string MtrOption { get; set; }

        [JsonProperty("mtt_description_text")]
        public string MttDescriptionText { get; set; }

        [JsonProperty("mtg_notes")]
        public string MtgNotes { get; set; }

        /// <summary>
        /// Object-typed like LocAdrLine2, so it holds the token as received and is written back
        /// unchanged on serialization.
        /// </summary>
        [JsonProperty("distribution")]
        public object Distribution { get; set; }

        [JsonProperty("mtg_coordinator_ind_key")]
        public string MtgCoordinatorIndKey { get; set; }

        [JsonProperty("vip_formal_name")]
        public string VipFormalName { get; set; }

        [JsonProperty("vip_phone")]
        public string VipPhone { get; set; }

        [JsonProperty("vip_email")]
        public string VipEmail { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }
    }
}
