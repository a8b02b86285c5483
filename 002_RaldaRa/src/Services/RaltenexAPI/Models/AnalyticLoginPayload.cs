/*
 * Carries five string fields under anl_-prefixed JSON keys, each renamed through its JsonProperty
 * attribute; a field left unset is written as null.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models {
    public class AnalyticLoginPayload {
        [JsonProperty("anl_account_id")]
        public string AnlAccountId { get; set; }

        [JsonProperty("anl_application_name")]
        public string AnlApplicationName { get; set; }

        [JsonProperty("anl_device_name")]
        public string AnlDeviceName { get; set; }

        [JsonProperty("anl_device_os")]
        public string AnlDeviceOs { get; set; }

        [JsonProperty("anl_ind_key")]
        public string AnlIndKey { get; set; }
    }
}
