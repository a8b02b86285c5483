/*
 * Models presentation data in several JSON shapes: a three-panel detail view, list rows, church
 * services and media type options. PresentationDetails groups the panels, with panel_two as an
 * array and the other two panels as single objects. PresentationsAndServiceTimes returns
 * presentation rows and services together. All mapping is done by JsonProperty names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    /// <summary>
    /// Church, place, date and status are display strings, with StatusKey kept beside the status
    /// text.
    /// </summary>
    public class PanelOne
    {
        [JsonProperty("church_name")]
        public string ChurchName { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("status_key")]
        public string StatusKey { get; set; }

        [JsonProperty("other")]
        public string Other { get; set; }
    }

    public class PanelTwo
    {
        [JsonProperty("service_time")]
        public string ServiceTime { get; set; }

        [JsonProperty("service_type_key")]
        public string ServiceTypeKey { get; set; }

        [JsonProperty("media")]
        public string Media { get; set; }

        [JsonProperty("media_type_key")]
        public string MediaTypeKey { get; set; }

        [JsonProperty("speaker")]
        public string Speaker { get; set; }

        [JsonProperty("minutes")]
        public string Minutes { get; set; }

        [JsonProperty("attire")]
        public string Attire { get; set; }

        [JsonProperty("attire_key")]
        public string AttireKey { get; set; }

        [JsonProperty("weekday_key")]
        public string WeekdayKey { get; set; }
    }

    public class PanelThree
    {
        [JsonProperty("arrival")]
        public string Arrival { get; set; }

        /// <summary>
        /// Nullable, so a null or missing bulletins value stays null, while Attendance is a plain
        /// int that reads 0 when absent and fails on a JSON null.
        /// </summary>
        [JsonProperty("bulletins")]
        public int? Bulletins { get; set; }

        [JsonProperty("attendance")]
        public int Attendance { get; set; }

        [JsonProperty("offering_agreeable")]
        public bool OfferingAgreeable { get; set; }

        /// <summary>
        /// A double, so fractional offering amounts keep their cents.
        /// </summary>
        [JsonProperty("offering_amount")]
        public double OfferingAmount { get; set; }

        [JsonProperty("partner")]
        public string Partner { get; set; }

        [JsonProperty("contacted_by")]
        public string ContactedBy { get; set; }

        [JsonProperty("should_contact")]
        public string ShouldContact { get; set; }
    }

    public class PresentationDetails
    {
        [JsonProperty("panel_one")]
        public PanelOne PanelOne { get; set; }

        /// <summary>
        /// A list, so panel_two must arrive as a JSON array with one PanelTwo per entry; a JSON
        /// object there fails to deserialize.
        /// </summary>
        [JsonProperty("panel_two")]
        public List<PanelTwo> PanelTwo { get; set; }

        [JsonProperty("panel_three")]
        public PanelThree PanelThree { get; set; }
    }

    public class Presentation
    {
        [JsonProperty("church_key")]
        public string ChurchKey { get; set; }

        [JsonProperty("church_name")]
        public string ChurchName { get; set; }

        /// <summary>
        /// Typed object, so Newtonsoft.Json accepts whatever token arrives: a string stays a
        /// string, null stays null, and an object or array becomes a JToken.
        /// </summary>
        [JsonProperty("cts_speaker_ind_key")]
        public Object CtsSpeakerIndKey { get; set; }

        [JsonProperty("display_date")]
        public string DisplayDate { get; set; }

        [JsonProperty("mtg_key")]
        public string MtgKey { get; set; }

        [JsonProperty("mtg_location_org_key")]
        public string MtgLocationOrgKey { get; set; }

        [JsonProperty("offering_amount")]
        public int OfferingAmount { get; set; }

        [JsonProperty("other_information")]
        public string OtherInformation { get; set; }

        /// <summary>
        /// The date arrives in several forms at once: text in PresentationDate and DisplayDate,
        /// separate ints for day, month and year, and Sortdate text. None of these is derived from
        /// another here.
        /// </summary>
        [JsonProperty("presentation_date")]
        public string PresentationDate { get; set; }

        [JsonProperty("presentation_day")]
        public int PresentationDay { get; set; }

        [JsonProperty("presentation_month")]
        public int PresentationMonth { get; set; }

        [JsonProperty("presentation_year")]
        public int PresentationYear { get; set; }

        [JsonProperty("servicetime")]
        public string Servicetime { get; set; }

        [JsonProperty("sortdate")]
        public string Sortdate { get; set; }

        [JsonProperty("speaker")]
        public string Speaker { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
    }

    /// <summary>
    /// One church service entry, with weekday and attire each given as a key plus text.
    /// </summary>
    public class Service
    {
        [JsonProperty("attire")]
        public string Attire { get; set; }

        [JsonProperty("attire_key")]
        public string AttireKey { get; set; }

        [JsonProperty("cst_key")]
        public string CstKey { get; set; }

        [JsonProperty("cti_key")]
        public string CtiKey { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("service_time")]
        public string ServiceTime { get; set; }

        [JsonProperty("weekday")]
        public string Weekday { get; set; }

        [JsonProperty("weekday_key")]
        public string WeekdayKey { get; set; }

        [JsonProperty("worship_type")]
        public string WorshipType { get; set; }
    }

    public class PresentationsAndServiceTimes
    {
        [JsonProperty("presentations")]
        public List<Presentation> Presentations { get; set; }

        [JsonProperty("services")]
        public List<Service> Services { get; set; }
    }

    public class PresentationMediaType
    {
        [JsonProperty("vmia_mia_key")]
        public string VmiaMiaKey { get; set; }

        [JsonProperty("vmia_trn_txt")]
        public string VmiaTrnTxt { get; set; }
    }
}
