/*
 * Maps a placement record from the JSON API into one object, flattening the location address,
 * coordinator contact, dates and status, and nesting typed lists of participants and products.
 * Newtonsoft.Json fills each property from the key in its JsonProperty attribute and uses the same
 * names when an instance is serialized back. The two delete lists hold untyped entries, so their
 * contents pass through without any shape being enforced.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class EventScriptureDistributionDetail
    {
        [JsonProperty("placement_key")]
        public string PlacementKey { get; set; }
        [JsonProperty("location_key")]
        public string LocationKey { get; set; }
        [JsonProperty("loc_name")]
        public string LocName { get; set; }
        [JsonProperty("loc_adr_key")]
        public string LocAdrKey { get; set; }
        [JsonProperty("loc_address_1")]
        public string LocAddress1 { get; set; }
        /// <summary>
        /// Declared as object rather than string, so a null, a string or a nested token all bind
        /// without error. Read it with a type check.
        /// </summary>
        [JsonProperty("loc_address_2")]
        public object LocAddress2 { get; set; }
        [JsonProperty("loc_city")]
        public string LocCity { get; set; }
        [JsonProperty("loc_state")]
        public string LocState { get; set; }
        [JsonProperty("loc_postal_code")]
        public string LocPostalCode { get; set; }
        [JsonProperty("loc_country_name")]
        public string LocCountryName { get; set; }
        [JsonProperty("loc_country_key")]
        public string LocCountryKey { get; set; }
        [JsonProperty("coordinator_ind_key")]
        public string CoordinatorIndKey { get; set; }
        [JsonProperty("coordinator_name")]
        public string CoordinatorName { get; set; }
        [JsonProperty("coordinator_phone")]
        public string CoordinatorPhone { get; set; }
        [JsonProperty("coordinator_email")]
        public string CoordinatorEmail { get; set; }
        [JsonProperty("member_participation_type")]
        public string MemberParticipationType { get; set; }
        [JsonProperty("member_participation_type_key")]
        public string MemberParticipationTypeKey { get; set; }
        /// <summary>
        /// These are non-nullable ints, so a JSON null throws during deserialization. A missing key
        /// leaves 0, which cannot be told apart from an explicit zero.
        /// </summary>
        [JsonProperty("members_required")]
        public int MembersRequired { get; set; }
        [JsonProperty("number_of_rooms")]
        public int NumberOfRooms { get; set; }
        [JsonProperty("camp_key")]
        public string CampKey { get; set; }
        [JsonProperty("meeting_key")]
        public string MeetingKey { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so a null in the JSON throws and an absent key yields
        /// DateTime.MinValue. The matching times stay as unparsed strings.
        /// </summary>
        [JsonProperty("mtg_start_date")]
        public DateTime MtgStartDate { get; set; }
        [JsonProperty("mtg_end_date")]
        public DateTime MtgEndDate { get; set; }
        [JsonProperty("mtg_start_time")]
        public string MtgStartTime { get; set; }
        [JsonProperty("mtg_end_time")]
        public string MtgEndTime { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("other_info_note")]
        public string OtherInfoNote { get; set; }
        /// <summary>
        /// If the key is absent, the list stays null rather than empty, so code that iterates it
        /// must check for null first. An empty JSON array gives an empty list.
        /// </summary>
        [JsonProperty("plc_participants")]
        public List<PlcParticipant> PlcParticipants { get; set; }
        [JsonProperty("plc_products")]
        public List<PlcProduct> PlcProducts { get; set; }
        /// <summary>
        /// Each element is whatever token the JSON holds (a JObject for an object), so nothing here
        /// ties these entries to the PlcParticipant or PlcProduct shapes.
        /// </summary>
        [JsonProperty("delete_participants")]
        public List<object> DeleteParticipants { get; set; }
        [JsonProperty("delete_products")]
        public List<object> DeleteProducts { get; set; }

        /// <summary>
        /// Because this type is nested, outside code refers to it as
        /// EventScriptureDistributionDetail.PlcParticipant. Every one of its fields is a string.
        /// </summary>
        public class PlcParticipant
        {
            [JsonProperty("pxi_key")]
            public string PxiKey { get; set; }
            [JsonProperty("pxi_ind_key")]
            public string PxiIndKey { get; set; }
            [JsonProperty("name")]
            public string Name { get; set; }
            [JsonProperty("pxi_mro_key")]
            public string PxiMroKey { get; set; }
            [JsonProperty("role")]
            public string Role { get; set; }
            [JsonProperty("pxi_nag_key")]
            public string PxiNagKey { get; set; }
        }
        public class PlcProduct
        {
            [JsonProperty("plc_key")]
            public string PlcKey { get; set; }
            [JsonProperty("plc_prd_key")]
            public string PlcPrdKey { get; set; }
            /// <summary>
            /// Both quantities are non-nullable ints, so a null in either one throws and a missing
            /// one reads as 0. Nothing here checks how the needed count relates to the placed
            /// count.
            /// </summary>
            [JsonProperty("plc_quantity_needed")]
            public int PlcQuantityNeeded { get; set; }
            [JsonProperty("plc_quantity_placed")]
            public int PlcQuantityPlaced { get; set; }
            [JsonProperty("product_name")]
            public string ProductName { get; set; }
            [JsonProperty("product_code_and_name")]
            public string ProductCodeAndName { get; set; }
        }

    }
}
