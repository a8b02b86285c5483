/*
 * Holds the option lists a server returns for building an address form, read from JSON by
 * Json.NET, which maps each property to the key named in its attribute. The four lists are
 * independent of one another. Each nested class gives the shape of one entry in its list and has
 * no behavior.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models {
    public class AddressFormOptions {
        [JsonProperty("countries")]
        public System.Collections.Generic.List<Country> Countries { get; set; }

        /// <summary>
        /// Read from the countriesByCamp key. Its entries have the same three fields as Country but
        /// are a separate type, so one list cannot be assigned to the other without converting each
        /// entry.
        /// </summary>
        [JsonProperty("countriesByCamp")]
        public System.Collections.Generic.List<CountriesByCamp> CountriesByCampList { get; set; }

        [JsonProperty("states")]
        public System.Collections.Generic.List<State> States { get; set; }

        [JsonProperty("addressTypes")]
        public System.Collections.Generic.List<AddressType> AddressTypes { get; set; }

        public class Country {
            [JsonProperty("value")]
            public string Value { get; set; }

            [JsonProperty("display_text")]
            public string DisplayText { get; set; }

            /// <summary>
            /// A missing key leaves this at false, the bool default.
            /// </summary>
            [JsonProperty("use_state_table_flag")]
            public bool UseStateTableFlag { get; set; }
        }

        public class CountriesByCamp {
            [JsonProperty("value")]
            public string Value { get; set; }

            [JsonProperty("display_text")]
            public string DisplayText { get; set; }

            [JsonProperty("use_state_table_flag")]
            public bool UseStateTableFlag { get; set; }
        }

        public class State {
            [JsonProperty("value")]
            public string Value { get; set; }

            [JsonProperty("state_code")]
            public string StateCode { get; set; }

            [JsonProperty("display_text")]
            public string DisplayText { get; set; }
        }

        public class AddressType {
            /// <summary>
            /// Keyed by adt_key rather than value, unlike the other option entries.
            /// </summary>
            [JsonProperty("adt_key")]
            public string AdtKey { get; set; }

            [JsonProperty("display_text")]
            public string DisplayText { get; set; }
        }
    }
}
