/*
 * Groups meeting data with Guid keys and mostly nullable values. MeetingTimeIndividual bundles one
 * Meeting with its ChurchServiceTimeXSpeaker and MeetingXInd lists. PresentationForUpsert holds a
 * small flat set of meeting values. None of these types has JSON attributes, so a serializer with
 * default naming writes the member names as they stand.
 */
using System;
using System.Collections.Generic;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class MeetingXInd
    {
        /// <summary>
        /// mxi_key, mxi_mtg_key and mxi_nag_key can be left null, while mxi_ind_key and mxi_mro_key
        /// are plain Guid and always carry a value.
        /// </summary>
        public Guid? mxi_key { get; set; }
        public Guid? mxi_mtg_key { get; set; }
        public Guid mxi_ind_key { get; set; }
        public Guid mxi_mro_key { get; set; }
        public Guid? mxi_nag_key { get; set; }
        public string mxi_user { get; set; }
        /// <summary>
        /// A plain DateTime that holds DateTime.MinValue unless assigned, unlike the nullable
        /// change date.
        /// </summary>
        public DateTime mxi_add_date { get; set; }
        public string mxi_change_user { get; set; }
        public DateTime? mxi_change_date { get; set; }
        public bool mxi_delete_flag { get; set; }

        public string mgx_speaker_name { get; set; }
    }

    public class MeetingTimeIndividual
    {
        /// <summary>
        /// Bundles one meeting with its time-speaker entries and person links; the lists stay null
        /// until they are set.
        /// </summary>
        public Meeting mti_meeting { get; set; }
        public List<ChurchServiceTimeXSpeaker> mti_time_x_speaker { get; set; }
        public List<MeetingXInd> mti_mxi { get; set; }
    }

    public class Meeting
    {
        /// <summary>
        /// Every member except mtg_delete_flag is nullable or a string, so a partly filled Meeting
        /// keeps its unset fields null rather than at type defaults.
        /// </summary>
        public Guid? mtg_key { get; set; }
        public Guid? mtg_host_org_key { get; set; }
        public Guid? mtg_location_org_key { get; set; }
        public Guid? mtg_coordinator_ind_key { get; set; }
        public Guid? mtg_mtr_key { get; set; }
        public string mtg_title { get; set; }
        public Guid? mtg_mtt_key { get; set; }
        public Guid? mtg_mpt_key { get; set; }
        public DateTime? mtg_start_date { get; set; }
        public DateTime? mtg_end_date { get; set; }
        public string mtg_start_time { get; set; }
        public string mtg_end_time { get; set; }
        public DateTime? mtg_assigned_date { get; set; }
        public Guid? mtg_mts_key { get; set; }

        public string mtg_note { get; set; }
        public string mtg_church_presenter_arrival_time { get; set; }
        public int? mtg_bulletins_required_number { get; set; }
        public DateTime? mtg_pastor_confirmed_date { get; set; }
        public DateTime? mtg_presenter_confirmed_date { get; set; }
        public bool? mtg_offering_agreeable_flag { get; set; }
        public DateTime? mtg_supply_delivery_date { get; set; }
        public int? mtg_estimated_attendance { get; set; }
        /// <summary>
        /// A decimal here, while PresentationForEdit holds the offering amount as a double.
        /// </summary>
        public decimal? mtg_offering_amount { get; set; }
        public DateTime? mtg_cancellation_date { get; set; }
        public Guid? mtg_nag_key { get; set; }
        public string mtg_add_user { get; set; }
        public DateTime? mtg_add_date { get; set; }
        public string mtg_change_user { get; set; }
        public DateTime? mtg_change_date { get; set; }
        public bool mtg_delete_flag { get; set; }
        
    }

    public class ChurchServiceTimeXSpeaker
    {
        public Guid? cts_key { get; set; }
        public Guid? cts_mtg_key { get; set; }
        public Guid? cts_cti_key { get; set; }
        public Guid? cts_speaker_ind_key { get; set; }
        public int? cts_speaking_time { get; set; }
        public Guid? cts_mia_key { get; set; }
        public Guid? cts_netforum_g05_key { get; set; }
        public Guid? cts_nag_key { get; set; }
        public string cts_add_user { get; set; }
        /// <summary>
        /// A plain DateTime, so it stays DateTime.MinValue unless it is set.
        /// </summary>
        public DateTime cts_add_date { get; set; }
        public string cts_change_user { get; set; }
        public DateTime? cts_change_date { get; set; }
        public bool cts_delete_flag { get; set; }
        public string cts_user { get; set; }
    }

    public class PresentationForUpsert
    {
        public Guid? MtgKey { get; set; }
        public Guid? MtgLocationOrgKey { get; set; }
        public Guid? MtgNagKey { get; set; }
        /// <summary>
        /// MtgStartDate, SpeakingTime, ChurchTimeKey and MediaTypeKey are non-nullable and always
        /// hold a value; the three keys above may be null.
        /// </summary>
        public DateTime MtgStartDate { get; set; }
        public string MtgNote { get; set; }
        public int SpeakingTime { get; set; }
        public Guid ChurchTimeKey { get; set; }
        public Guid MediaTypeKey { get; set; }
    }
}
