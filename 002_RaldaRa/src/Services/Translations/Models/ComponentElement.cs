/*
 * Maps one translated element. GetText compares ElementId with the lookup key and returns
 * ElementDescription as the translated text.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.Translations.Models
{
    public class ComponentElement
    {
        [JsonProperty("elementId")]
        public string ElementId { get; set; }

        [JsonProperty("elementDescription")]
        public string ElementDescription { get; set; }

        public override string ToString()
        {
            return ElementId;
        }
    }
}
