/*
 * Maps the translated elements of one component in one language. GetText searches the elements
 * list for a key, and ToString returns the component name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldaRa.Services.Translations.Models
{
    public class ApplicationComponentElements
    {
        [JsonProperty("componentName")]
        public string ComponentName { get; set; }

        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("elements")]
        public List<ComponentElement> ComponentElements { get; set; }

        public override string ToString()
        {
            return ComponentName;
        }
    }
}
