/*
 * Holds one membership row from JSON. Title is typed object, so Json.NET may place a primitive,
 * null or a JToken in it, and callers must check its runtime type.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class ChurchMember
	{
		[JsonProperty("ixo_key")]
		public string IxoKey { get; set; }

		[JsonProperty("full_name")]
		public string FullName { get; set; }

		[JsonProperty("sort_name")]
		public string SortName { get; set; }

		[JsonProperty("title")]
		public object Title { get; set; }

		[JsonProperty("relationship")]
		public string Relationship { get; set; }

		[JsonProperty("camp_name")]
		public string CampName { get; set; }
	}
}
