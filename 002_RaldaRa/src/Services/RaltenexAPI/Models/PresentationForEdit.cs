/*
 * Holds one presentation as loaded for editing. Meeting-level fields sit on PresentationForEdit,
 * with lists of MtgTime entries and MtgRole people attached. Keys are strings and every property
 * binds by its JsonProperty name. Counts, amounts and flags are non-nullable, so absent values
 * read as 0 or false.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class MtgTime
    {
        [JsonProperty("time_key")]
        public string TimeKey { get; set; }

        [JsonProperty("cts_key")]
        public string CtsKey { get; set; }

        [JsonProperty("cts_speaker_ind_key")]
        public string CtsSpeakerIndKey { get; set; }

        [JsonProperty("attire_key")]
        public string AttireKey { get; set; }

        [JsonProperty("media_key")]
        public string MediaKey { get; set; }

        /// <summary>
        /// A plain int: a missing cts_speaking_time reads as 0, which can't be told apart from a
        /// real zero.
        /// </summary>
        [JsonProperty("cts_speaking_time")]
        public int CtsSpeakingTime { get; set; }

        [JsonProperty("cts_speaker_name")]
        public string CtsSpeakerName { get; set; }

        [JsonProperty("service_time")]
        public string ServiceTime { get; set; }

        [JsonProperty("cts_netforum_g05_key")]
        public string CtsNetforumG05Key { get; set; }

        [JsonProperty("cts_nag_key")]
        public string CtsNagKey { get; set; }
    }

    public class MtgRole
    {
        [JsonProperty("mxi_key")]
        public string MxiKey { get; set; }

        [JsonProperty("mxi_ind_key")]
        public string MxiIndKey { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("role")]
        public string Role { get; set; }

        [JsonProperty("mxi_nag_key")]
        public string MxiNagKey { get; set; }
    }

    public class PresentationForEdit
    {
        [JsonProperty("meeting_key")]
        public string MeetingKey { get; set; }

        [JsonProperty("church_key")]
        public string ChurchKey { get; set; }

        [JsonProperty("contacted_by_key")]
        public string ContactedByKey { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an absent presentation_date leaves DateTime.MinValue and a
        /// JSON null fails deserialization.
        /// </summary>
        [JsonProperty("presentation_date")]
        public DateTime PresentationDate { get; set; }

        [JsonProperty("status_key")]
        public string StatusKey { get; set; }

        [JsonProperty("should_contact")]
        public string ShouldContact { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        /// <summary>
        /// The arrival time is kept as text, so its format is whatever the payload sends.
        /// </summary>
        [JsonProperty("mtg_church_presenter_arrival_time")]
        public string MtgChurchPresenterArrivalTime { get; set; }

        [JsonProperty("mtg_bulletins_required_number")]
        public int MtgBulletinsRequiredNumber { get; set; }

        [JsonProperty("mtg_offering_agreeable_flag")]
        public bool MtgOfferingAgreeableFlag { get; set; }

        [JsonProperty("mtg_estimated_attendance")]
        public int MtgEstimatedAttendance { get; set; }

        [JsonProperty("mtg_offering_amount")]
        public double MtgOfferingAmount { get; set; }

        [JsonProperty("mtg_nag_key")]
        public string MtgNagKey { get; set; }

        /// <summary>
        /// Both lists stay null when the JSON omits them, so code that iterates them needs a null
        /// check.
        /// </summary>
        [JsonProperty("mtg_times")]
        public List<MtgTime> MtgTimes { get; set; }

        [JsonProperty("mtg_roles")]
        public List<MtgRole> MtgRoles { get; set; }
    }
}
