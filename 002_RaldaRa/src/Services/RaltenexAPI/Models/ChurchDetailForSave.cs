/*
 * Shapes the JSON body for saving a church: flat chu_* fields plus nested Pastor, PastorSpouse,
 * Address and UserInfo objects, each an inner class below. Top-level scalar keys are snake_case
 * while the four nested objects are keyed in PascalCase, so both styles must be kept when changing
 * the wire contract. Nested properties left null are written as JSON null unless the serializer is
 * configured to ignore nulls.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class ChurchDetailForSave
	{
		[JsonProperty("chu_org_key")]
		public string ChuOrgKey { get; set; }

        [JsonProperty("chu_cmp_org_key")]
        public string ChuCmpOrgKey { get; set; }

		[JsonProperty("chu_org_name")]
		public string ChuOrgName { get; set; }

		[JsonProperty("chu_email")]
		public string ChuEmail { get; set; }

		[JsonProperty("eml_key")]
		public string EmlKey { get; set; }

		[JsonProperty("chu_phone")]
		public string ChuPhone { get; set; }

		[JsonProperty("phn_key")]
		public string PhnKey { get; set; }

		/// <summary>
		/// Both a key and a display text are sent for ranking and for level of support; each pair
		/// is set separately and nothing here keeps the two consistent.
		/// </summary>
		[JsonProperty("chu_ranking_key")]
		public string ChuRankingKey { get; set; }

		[JsonProperty("chu_ranking")]
		public string ChuRanking { get; set; }

		[JsonProperty("chu_level_of_support_key")]
		public string ChuLevelOfSupportKey { get; set; }

		[JsonProperty("chu_level_of_support")]
		public string ChuLevelOfSupport { get; set; }

		[JsonProperty("Pastor")]
		public ChurchDetailPastor Pastor { get; set; }

		[JsonProperty("PastorSpouse")]
		public ChurchDetailPastorSpouse PastorSpouse { get; set; }

		[JsonProperty("Address")]
		public ChurchDetailAddress Address { get; set; }

        [JsonProperty("UserInfo")]
        public ChurchUserInfo UserInfo { get; set; }

		public class ChurchDetailPastor
		{
			[JsonProperty("pas_ind_key")]
			public string PasIndKey { get; set; }

			[JsonProperty("pas_first_name")]
			public string PasFirstName { get; set; }

			[JsonProperty("pas_last_name")]
			public string PasLastName { get; set; }

			[JsonProperty("pas_title")]
			public string PasTitle { get; set; }

			[JsonProperty("pas_phone")]
			public string PasPhone { get; set; }

			[JsonProperty("pas_email")]
			public string PasEmail { get; set; }
		}

		/// <summary>
		/// The C# property names differ from the pass_* JSON keys; the attributes, not the names,
		/// decide what is written.
		/// </summary>
		public class ChurchDetailPastorSpouse
		{
			[JsonProperty("pass_ind_key")]
			public string SpouseIndKey { get; set; }

			[JsonProperty("pass_first_name")]
			public string SpouseFirstName { get; set; }

			[JsonProperty("pass_last_name")]
			public string SpouseLastName { get; set; }
		}

		public class ChurchDetailAddress
		{
			[JsonProperty("adr_key")]
			public string AdrKey { get; set; }

			[JsonProperty("adr_line1")]
			public string AdrLine1 { get; set; }

			[JsonProperty("adr_line2")]
			public string AdrLine2 { get; set; }

			[JsonProperty("adr_line3")]
			public string AdrLine3 { get; set; }

			[JsonProperty("adr_city")]
			public string AdrCity { get; set; }

			[JsonProperty("adr_state")]
			public string AdrState { get; set; }

			[JsonProperty("adr_postal_code")]
			public string AdrPostalCode { get; set; }

			[JsonProperty("adr_cnt_key")]
			public string AdrCntKey { get; set; }
		}

        /// <summary>
        /// No JsonProperty attributes here, so by default the keys are the property names Id,
        /// CampKey and IndAccountId as written.
        /// </summary>
        public class ChurchUserInfo
        {
            public string Id { get; set; }
            public string CampKey { get; set; }
            public string IndAccountId { get; set; }
        }
	}
}
