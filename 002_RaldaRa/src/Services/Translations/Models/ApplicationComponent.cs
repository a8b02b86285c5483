/*
 * Maps one translation component from JSON. ToString returns the component name, so anything that
 * shows the object as text shows that name. ApplicationId is the field the API client filters on.
 */
using System;
using Newtonsoft.Json;

namespace RaldaRa.Services.Translations.Models
{
    public class ApplicationComponent
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("componentName")]
        public string ComponentName { get; set; }

        [JsonProperty("application_id")]
        public string ApplicationId { get; set; }

        public override string ToString()
        {
            return ComponentName;
        }
    }
}
