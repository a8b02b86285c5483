/*
 * Carries the full JSON record for one church as Json.NET reads it: flat snake_case keys mapped
 * through JsonProperty, plus one nested "addendum" object held in the inner Addendum class. Date
 * and flag fields are split between nullable and non-nullable types, and that choice decides how a
 * JSON null or a missing key is handled. ChurchImageUri is the only computed member; it turns the
 * raw church_image string into an absolute Uri. The many key fields are carried as plain strings,
 * with no validation or linking between them.
 */
using Newtonsoft.Json;
using System;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class ChurchDetail
	{
		[JsonProperty("org_key")]
		public string OrgKey { get; set; }

		[JsonProperty("org_name")]
		public string OrgName { get; set; }

		[JsonProperty("camp_assigned_number")]
		public string CampAssignedNumber { get; set; }

		[JsonProperty("chu_org_key")]
		public string ChuOrgKey { get; set; }

		[JsonProperty("church_name")]
		public string ChurchName { get; set; }

		[JsonProperty("camp_assigned_church_number")]
		public string CampAssignedChurchNumber { get; set; }

		[JsonProperty("denomination")]
		public string Denomination { get; set; }

		[JsonProperty("org_den_key")]
		public string OrgDenKey { get; set; }

		[JsonProperty("church_level_support")]
		public string ChurchLevelSupport { get; set; }

		[JsonProperty("chu_chl_key")]
		public string ChuChlKey { get; set; }

		[JsonProperty("chu_lnt_key")]
		public string ChuLntKey { get; set; }

		[JsonProperty("church_relationship_strength")]
		public string ChurchRelationshipStrength { get; set; }

		/// <summary>
		/// Nullable DateTime: a JSON null and an absent key both give null, unlike the non-nullable
		/// dates further down.
		/// </summary>
		[JsonProperty("adr_add_date")]
		public DateTime? AdrAddDate { get; set; }

		[JsonProperty("chu_chr_key")]
		public string ChuChrKey { get; set; }

		[JsonProperty("chu_crt_key")]
		public string ChuCrtKey { get; set; }

		[JsonProperty("adr_change_date")]
		public DateTime? AdrChangeDate { get; set; }

		[JsonProperty("adr_delete_flag")]
		public bool? AdrDeleteFlag { get; set; }

		[JsonProperty("adr_usps_checked_flag")]
		public bool? AdrUspsCheckedFlag { get; set; }

		[JsonProperty("adr_usps_valid_flag")]
		public bool? AdrUspsValidFlag { get; set; }

		[JsonProperty("adr_usps_corrected_flag")]
		public bool? AdrUspsCorrectedFlag { get; set; }

		[JsonProperty("church_ranking")]
		public string ChurchRanking { get; set; }

		/// <summary>
		/// Plain bool and int fields take false or 0 when the key is absent; a JSON null for them
		/// makes Json.NET throw during deserialization.
		/// </summary>
		[JsonProperty("where_we_should_be_flag")]
		public bool WhereWeShouldBeFlag { get; set; }

		[JsonProperty("estimated_worship_attendance")]
		public int EstimatedWorshipAttendance { get; set; }

		[JsonProperty("mega_church_flag")]
		public bool MegaChurchFlag { get; set; }

		[JsonProperty("radio_television_broadcast_flag")]
		public bool RadioTelevisionBroadcastFlag { get; set; }

		[JsonProperty("pastor_bi_vocational_flag")]
		public bool PastorBiVocationalFlag { get; set; }

		[JsonProperty("gideoncard_display_number")]
		public int GideoncardDisplayNumber { get; set; }

		/// <summary>
		/// Typed as object, so Json.NET stores whatever arrives (null, a primitive, or a JToken for
		/// arrays and objects), and callers must check the runtime type before using it.
		/// </summary>
		[JsonProperty("last_valneno_card_video_showing")]
		public object LastValnenoCardVideoShowing { get; set; }

		[JsonProperty("last_valneno_card_video_showing_mtg_key")]
		public string LastValnenoCardVideoShowingMtgKey { get; set; }

		[JsonProperty("church_url")]
		public string ChurchUrl { get; set; }

		[JsonProperty("show_online_flag")]
		public bool ShowOnlineFlag { get; set; }

		[JsonProperty("note")]
		public string Note { get; set; }

		[JsonProperty("address_line_1")]
		public string AddressLine1 { get; set; }

		[JsonProperty("address_line_2")]
		public string AddressLine2 { get; set; }

		[JsonProperty("address_line_3")]
		public string AddressLine3 { get; set; }

		[JsonProperty("city")]
		public string City { get; set; }

		[JsonProperty("state_postal_code")]
		public string StatePostalCode { get; set; }

		[JsonProperty("phone_number")]
		public string PhoneNumber { get; set; }

		[JsonProperty("phone_number_formatted")]
		public string PhoneNumberFormatted { get; set; }

		[JsonProperty("phn_cnt_key")]
		public string PhnCntKey { get; set; }

		[JsonProperty("email")]
		public string Email { get; set; }

		/// <summary>
		/// Non-nullable DateTime: an absent key leaves DateTime.MinValue, so a church without a
		/// recorded presentation reads as that value rather than null.
		/// </summary>
		[JsonProperty("last_presentation_date")]
		public DateTime LastPresentationDate { get; set; }

		[JsonProperty("last_presentation_mtg_key")]
		public string LastPresentationMtgKey { get; set; }

		[JsonProperty("last_presentation_notes")]
		public string LastPresentationNotes { get; set; }

		[JsonProperty("next_presentation_date")]
		public DateTime NextPresentationDate { get; set; }

		[JsonProperty("next_presentation_mtg_key")]
		public string NextPresentationMtgKey { get; set; }

		[JsonProperty("next_presentation_notes")]
		public string NextPresentationNotes { get; set; }

		/// <summary>
		/// The chu_date_* fields are nullable and come from different keys than the last/next
		/// presentation dates above; the two sets are not kept in step here.
		/// </summary>
		[JsonProperty("chu_date_last_carddisplay")]
		public DateTime? ChuDateLastCarddisplay { get; set; }

		[JsonProperty("chu_date_last_visit")]
		public DateTime? ChuDateLastVisit { get; set; }

		[JsonProperty("chu_date_last_presentation")]
		public DateTime? ChuDateLastPresentation { get; set; }

		[JsonProperty("chu_date_last_contact")]
		public DateTime? ChuDateLastContact { get; set; }

		[JsonProperty("chu_date_next_presentation")]
		public DateTime? ChuDateNextPresentation { get; set; }

		[JsonProperty("contact_name")]
		public string ContactName { get; set; }

		[JsonProperty("contact_relationship")]
		public string ContactRelationship { get; set; }

		[JsonProperty("church_lang_type")]
		public string ChurchLangType { get; set; }

		[JsonProperty("contact_email")]
		public string ContactEmail { get; set; }

		[JsonProperty("contact_phone")]
		public string ContactPhone { get; set; }

		[JsonProperty("org_ind_key")]
		public string OrgIndKey { get; set; }

		[JsonProperty("raltenex_church_rep")]
		public string RaltenexChurchRep { get; set; }

		[JsonProperty("raltenex_church_rep_key")]
		public string RaltenexChurchRepKey { get; set; }

		[JsonProperty("church_image")]
		public string ChurchImage { get; set; }

		/// <summary>
		/// Computed on each read from ChurchImage and has no setter, so deserialization ignores it,
		/// while Json.NET serialization of this object still emits it as a ChurchImageUri property.
		/// </summary>
		public Uri ChurchImageUri
		{
			get
			{
				// A null church_image yields null rather than a Uri.
				if (ChurchImage == null) { return null; }
				if (ChurchImage.Contains("https://")) { return new Uri(ChurchImage); }
				// Otherwise the value is treated as a path under a fixed base address; for
				// example, "img/42.jpg" becomes that base followed by img/42.jpg.
				return new Uri("https://portal.example/" + ChurchImage);
			}
		}

		[JsonProperty("church_image_key")]
		public string ChurchImageKey { get; set; }

		[JsonProperty("church_country_key")]
		public string ChurchCountryKey { get; set; }

		[JsonProperty("church_state")]
		public string ChurchState { get; set; }

		[JsonProperty("church_state_key")]
		public string ChurchStateKey { get; set; }

		[JsonProperty("advocate")]
		public string Advocate { get; set; }

		[JsonProperty("in_church_budget")]
		public bool InChurchBudget { get; set; }

		[JsonProperty("life_book")]
		public bool LifeBook { get; set; }

		[JsonProperty("adr_key")]
		public string AdrKey { get; set; }

		[JsonProperty("ixo_key")]
		public string IxoKey { get; set; }

		[JsonProperty("virt_irt_key")]
		public string VirtIrtKey { get; set; }

		[JsonProperty("axe_key")]
		public string AxeKey { get; set; }

		[JsonProperty("pxe_key")]
		public string PxeKey { get; set; }

		[JsonProperty("phn_key")]
		public string PhnKey { get; set; }

		[JsonProperty("eml_key")]
		public string EmlKey { get; set; }

		/// <summary>
		/// Takes the same DateTime.MinValue default as the presentation dates when
		/// last_gideoncard_restock_date is missing.
		/// </summary>
		[JsonProperty("last_gideoncard_restock_date")]
		public DateTime LastGideoncardRestockDate { get; set; }

		[JsonProperty("last_gideoncard_restock_mtg_key")]
		public string LastGideoncardRestockMtgKey { get; set; }

		/// <summary>
		/// Null when the JSON has no "addendum" object, so callers must null-check before reading
		/// ChurchAddendum members.
		/// </summary>
		[JsonProperty("addendum")]
		public Addendum ChurchAddendum { get; set; }

		/// <summary>
		/// Maps the nested addendum object. Its dates and month names arrive as preformatted
		/// strings and are not parsed into DateTime, and its LifeBook and ChurchBudget values are
		/// read independently of the top-level life_book and in_church_budget keys.
		/// </summary>
		public class Addendum
		{
			[JsonProperty("restock_date")]
			public string RestockDate { get; set; }

			[JsonProperty("spouse_name")]
			public string SpouseName { get; set; }

			[JsonProperty("spouse_key")]
			public string SpouseKey { get; set; }

			[JsonProperty("last_presentation_speaker_name")]
			public string LastPresentationSpeakerName { get; set; }

			/// <summary>
			/// Non-nullable double: a missing offering reads as 0, indistinguishable from a
			/// recorded zero.
			/// </summary>
			[JsonProperty("last_presentation_offering")]
			public double LastPresentationOffering { get; set; }

			[JsonProperty("next_presentation_speaker_name")]
			public string NextPresentationSpeakerName { get; set; }

			[JsonProperty("last_visit_nte_key")]
			public string LastVisitNteKey { get; set; }

			[JsonProperty("last_visit_date")]
			public string LastVisitDate { get; set; }

			[JsonProperty("last_visit_date_month_name")]
			public string LastVisitDateMonthName { get; set; }

			[JsonProperty("last_visit_notes")]
			public string LastVisitNotes { get; set; }

			[JsonProperty("last_presentation_date_month_name")]
			public string LastPresentationDateMonthName { get; set; }

			[JsonProperty("next_presentation_date_month_name")]
			public string NextPresentationDateMonthName { get; set; }

			[JsonProperty("life_book")]
			public bool LifeBook { get; set; }

			[JsonProperty("church_budget")]
			public bool ChurchBudget { get; set; }
		}
	}
}
