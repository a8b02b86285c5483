/*
 * Maps one attire category from JSON; the name is exposed as AttireTypeName because C# forbids a
 * member named like its class.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models {
    public class AttireType {
        [JsonProperty("cat_key")]
        public string CatKey { get; set; }

        [JsonProperty("attire_type")]
        public string AttireTypeName { get; set; }
    }
}
