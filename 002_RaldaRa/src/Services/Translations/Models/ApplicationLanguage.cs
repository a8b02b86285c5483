/*
 * Maps one entry of the translation API's language list: an id, a name and a description, all
 * plain strings.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.Translations.Models
{
    public class ApplicationLanguage
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("languageName")]
        public string LanguageName { get; set; }

        [JsonProperty("languageDescription")]
        public string LanguageDescription { get; set; }
    }
}
