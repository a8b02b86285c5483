/*
 * Maps one stored note from JSON, identified by nte_key and tied to an organisation by
 * nte_org_key. NteDate and NteContactDate are non-nullable, so a missing key leaves
 * DateTime.MinValue and a JSON null makes deserialization fail.
 */
using Newtonsoft.Json;
using System;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class ChurchNote
	{
		[JsonProperty("nte_org_key")]
		public string NteOrgKey { get; set; }

		[JsonProperty("nte_key")]
		public string NteKey { get; set; }

		[JsonProperty("nte_date")]
		public DateTime NteDate { get; set; }

		[JsonProperty("nte_contact_by_ind_key")]
		public string NteContactByIndKey { get; set; }

		[JsonProperty("nte_subject")]
		public string NteSubject { get; set; }

		[JsonProperty("nte_summary")]
		public string NteSummary { get; set; }

		[JsonProperty("nte_note")]
		public string NteNote { get; set; }

		[JsonProperty("UserInfo")]
		public UserInfo UserInfo { get; set; }

		[JsonProperty("nte_contact_date")]
		public DateTime NteContactDate { get; set; }
	}
}
