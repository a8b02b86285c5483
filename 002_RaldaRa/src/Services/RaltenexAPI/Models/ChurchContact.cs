/*
 * Holds one contact record read from or written to JSON through Json.NET, with each property bound
 * to a snake_case key by its JsonProperty attribute, so renaming a C# property leaves the wire
 * format unchanged while editing a key string changes it. Every field is a string except Primary.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class ChurchContact
	{
		[JsonProperty("ind_key")]
		public string IndKey { get; set; }

		[JsonProperty("ind_pfx_key")]
		public string IndPfxKey { get; set; }

		[JsonProperty("ind_first_name")]
		public string IndFirstName { get; set; }

		[JsonProperty("ind_last_name")]
		public string IndLastName { get; set; }

		[JsonProperty("ind_spouse_ind_key")]
		public string IndSpouseIndKey { get; set; }

		[JsonProperty("ixo_title")]
		public string IxoTitle { get; set; }

		[JsonProperty("contact_type")]
		public string ContactType { get; set; }

		[JsonProperty("spouse_first_name")]
		public string SpouseFirstName { get; set; }

		[JsonProperty("spouse_last_name")]
		public string SpouseLastName { get; set; }

		[JsonProperty("phone_number")]
		public string PhoneNumber { get; set; }

		[JsonProperty("email")]
		public string Email { get; set; }

		/// <summary>
		/// Non-nullable bool: a missing "primary" key leaves false, and a JSON null makes
		/// deserialization fail instead of becoming false.
		/// </summary>
		[JsonProperty("primary")]
		public bool Primary { get; set; }

		[JsonProperty("ind_user")]
		public string IndUser { get; set; }

		[JsonProperty("ixo_user")]
		public string IxoUser { get; set; }

		[JsonProperty("ixo_org_key")]
		public string IxoOrgKey { get; set; }

		[JsonProperty("ixo_irt_key")]
		public string IxoIrtKey { get; set; }
	}
}
