/*
 * Maps one presentation meeting from JSON, combining meeting fields (mtg_*), speaker and service
 * fields (cts_*, cti_*) and attire into one flat object with a nested UserInfo. Only
 * MtgAssignedDate is nullable; MtgStartDate and MtgEndDate take DateTime.MinValue when absent and
 * reject JSON null.
 */
using Newtonsoft.Json;
using System;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class ChurchPresentation
	{
		[JsonProperty("mtg_key")]
		public string MtgKey { get; set; }

		[JsonProperty("mtg_assigned_date")]
		public DateTime? MtgAssignedDate { get; set; }

		[JsonProperty("mtg_offering_agreeable_flag")]
		public bool MtgOfferingAgreeableFlag { get; set; }

		/// <summary>
		/// Non-nullable double, so a missing amount reads as 0; MtgOfferingAgreeableFlag likewise
		/// reads false when absent.
		/// </summary>
		[JsonProperty("mtg_offering_amount")]
		public double MtgOfferingAmount { get; set; }

		[JsonProperty("mtg_start_date")]
		public DateTime MtgStartDate { get; set; }

		[JsonProperty("mtg_end_date")]
		public DateTime MtgEndDate { get; set; }

		[JsonProperty("cts_key")]
		public string CtsKey { get; set; }

		[JsonProperty("cts_cst_key")]
		public string CtsCstKey { get; set; }

		[JsonProperty("cts_speaker_ind_key")]
		public string CtsSpeakerIndKey { get; set; }

		[JsonProperty("cts_speaker_name")]
		public string CtsSpeakerName { get; set; }

		[JsonProperty("cts_service_type")]
		public string CtsServiceType { get; set; }

		/// <summary>
		/// Speaking and service times are kept as the strings sent, not parsed into times.
		/// </summary>
		[JsonProperty("cts_speaking_time")]
		public string CtsSpeakingTime { get; set; }

		[JsonProperty("mtg_note")]
		public string MtgNote { get; set; }

		[JsonProperty("cti_key")]
		public string CtiKey { get; set; }

		[JsonProperty("cti_service_time")]
		public string CtiServiceTime { get; set; }

		[JsonProperty("cat_church_attire")]
		public string CatChurchAttire { get; set; }

		[JsonProperty("mtg_location_org_key")]
		public string MtgLocationOrgKey { get; set; }

		[JsonProperty("mtg_host_org_key")]
		public string MtgHostOrgKey { get; set; }

		[JsonProperty("UserInfo")]
		public UserInfo UserInfo { get; set; }
	}
}
