/*
 * Holds a day's pair of readings from JSON: each reading has a display string and a separate query
 * string, and the keys match the PascalCase property names.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class DailyReadings
	{
		[JsonProperty("MorningReadingDisplay")]
		public string MorningReadingDisplay { get; set; }

		[JsonProperty("EveningReadingDisplay")]
		public string EveningReadingDisplay { get; set; }

		[JsonProperty("BibleReadingID")]
		public int BibleReadingID { get; set; }

		[JsonProperty("MorningReadingQuery")]
		public string MorningReadingQuery { get; set; }

		[JsonProperty("EveningReadingQuery")]
		public string EveningReadingQuery { get; set; }
	}
}
