/*
 * Shapes the JSON body for saving a note; it names the owner by nte_entity_key rather than the
 * nte_org_key used when reading notes. An unset NteContactDate is serialized as DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class ChurchNoteForSave
	{
		[JsonProperty("nte_add_user")]
		public string NteAddUser { get; set; }

		[JsonProperty("nte_contact_by_ind_key")]
		public string NteContactByIndKey { get; set; }

		[JsonProperty("nte_contact_date")]
		public DateTime NteContactDate { get; set; }

		[JsonProperty("nte_entity_key")]
		public string NteEntityKey { get; set; }

		[JsonProperty("nte_ctt_key")]
		public string NteCttKey { get; set; }

		[JsonProperty("nte_subject")]
		public string NteSubject { get; set; }

		[JsonProperty("nte_note")]
		public string NteNote { get; set; }

		[JsonProperty("nte_key")]
		public string NteKey { get; set; }
	}
}
