/*
 * Shapes the JSON body for saving a church's pastor and pastor's spouse, keyed by chu_org_key with
 * PascalCase nested Pastor, PastorSpouse and UserInfo objects. PastorUpdate writes the same pas_*
 * keys as ChurchDetailForSave.ChurchDetailPastor, so the pastor portion of the JSON matches in
 * both.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class ChurchPastorForSave
	{
		[JsonProperty("chu_org_key")]
		public string ChuOrgKey { get; set; }

		[JsonProperty("Pastor")]
		public PastorUpdate Pastor { get; set; }

		[JsonProperty("PastorSpouse")]
		public PastorSpouseUpdate PastorSpouse { get; set; }

		[JsonProperty("UserInfo")]
		public UserInfo UserInfo { get; set; }

		public class PastorUpdate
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
		/// Spouse keys use the pass_ prefix, distinct from the pas_ prefix used for the pastor.
		/// </summary>
		public class PastorSpouseUpdate
		{
			[JsonProperty("pass_first_name")]
			public string PassFirstName { get; set; }

			[JsonProperty("pass_last_name")]
			public string PassLastName { get; set; }

			[JsonProperty("pass_ind_key")]
			public string PassIndKey { get; set; }
		}
	}
}
