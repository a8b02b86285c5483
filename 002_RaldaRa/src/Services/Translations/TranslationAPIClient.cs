/*
 * Fetches translation data over HTTP and deserializes it with Json.NET. A single shared
 * HttpClient, created in the static constructor with the base address, serves every call.
 * GetApplicationTranslationsAsync chains the steps. It maps a language code to the API's language
 * id, then lists all components and keeps those belonging to the app key. Finally it requests each
 * kept component's elements for that language, all in parallel.
 */
using RaldaRa.Services.Translations.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace RaldaRa.Services.Translations
{
    public class TranslationAPIClient
    {
        /// <summary>
        /// Sent as app_key in element requests and compared with ApplicationId to select this app's
        /// components.
        /// </summary>
        public const string TRANSLATION_APP_KEY = "YOUR_TRANSLATION_APP_KEY";
        /// <summary>
        /// Language ids the API expects; LanguageCodeToGuid maps two-letter codes onto them.
        /// </summary>
        public const string EnglishGuid = "0713375a-8b77-4e33-8ad2-24ece7490b5f";
        public const string ChineseGuid = "2f68dfe2-dc46-406a-a524-4dc33e7edd09";
        public const string SpanishGuid = "3577db50-e43d-4560-9790-7242efc62b08";
        public const string FrenchGuid = "c614c60f-367a-496c-bd33-f2a8bba33a15";
        public const string RussianGuid = "c88bc612-87ee-4130-b823-ea29b91a4056";
        private static HttpClient client;
        /// <summary>
        /// An environment variable, read once when the class is first used, replaces the default
        /// base address.
        /// </summary>
        private static readonly string URL_BASE = Environment.GetEnvironmentVariable("TRANSLATION_API_URL") ?? "https://apps.translations.example/translationapi/element/";
        private const string GetAllLanguagePath = "GetAllLanguage";
        private const string GetAllComponentsPath = "GetAllComponents";
        private const string GetElementsByComponentAndLanguagePath = "GetElementsByComponentAndLanguage";

        /// <summary>
        /// Covers five codes, including zh, which Language.AllLanguages does not list. Any other
        /// code, or null, throws ArgumentException before a request is made.
        /// </summary>
        static string LanguageCodeToGuid(string code)
        {
            switch(code)
            {
                case "en": return EnglishGuid;
                case "fr": return FrenchGuid;
                case "es": return SpanishGuid;
                case "ru": return RussianGuid;
                case "zh": return ChineseGuid;
                default: throw new ArgumentException("Unrecognized language code: '" + code + "'");
            }
        }

        /// <summary>
        /// Runs once before first use. The relative paths passed to GetAsync resolve against this
        /// base address.
        /// </summary>
        static TranslationAPIClient()
        {
            client = new HttpClient();
            client.BaseAddress = new Uri(URL_BASE);
        }

        public static async Task<List<ApplicationLanguage>> GetAllLanguagesAsync()
        {
            // The body is parsed whatever the status code; an empty body deserializes to null.
            var responseMessage = await client.GetAsync(GetAllLanguagePath);
            string responseJson = await responseMessage.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<List<ApplicationLanguage>>(responseJson);
        }

        private static async Task<ApplicationComponentElements> GetElementsForComponentAsync(string id, string languageId)
        {
            // Builds an absolute URI from URL_BASE plus the path, with the app key, component id
            // and language id as query values. An absolute URI passed to GetAsync ignores
            // BaseAddress.
            var builder = new UriBuilder(URL_BASE + GetElementsByComponentAndLanguagePath);
            builder.Query = $"app_key={TRANSLATION_APP_KEY}&cmp_key={id}&lng_key={languageId}";

            var elementsMessage = await client.GetAsync(builder.Uri);
            string elementsJson = await elementsMessage.Content.ReadAsStringAsync();
            var elements = JsonConvert.DeserializeObject<ApplicationComponentElements>(elementsJson);
            return elements;
        }

        private static async Task<List<ApplicationComponentElements>> GetAllComponentsAndElementsAsync(IEnumerable<string> ids, string languageId)
        {
            // Starts one request per id at once and waits for all of them. Results keep the order
            // of ids, an empty id list gives an empty list, and if any request fails, awaiting
            // WhenAll rethrows that failure.
            return (await Task.WhenAll(
                ids.Select(id =>
                {
                    return GetElementsForComponentAsync(id, languageId);
                })
            )).ToList();
        }

        public static async Task<List<ApplicationComponent>> GetComponentIdsForApplicationAsync()
        {
            var allMessage = await client.GetAsync(GetAllComponentsPath);
            string json = await allMessage.Content.ReadAsStringAsync();
            var components = JsonConvert.DeserializeObject<List<ApplicationComponent>>(json);
            // If the body deserializes to null, this call throws NullReferenceException.
            return components.FindAll(x => x.ApplicationId == TRANSLATION_APP_KEY);
        }

        public static async Task<List<ApplicationComponentElements>> GetApplicationTranslationsAsync(string languageCode)
        {
            // Resolved first, so an unknown code throws before any network call.
            var languageGuid = LanguageCodeToGuid(languageCode);
            var ids = await GetComponentIdsForApplicationAsync();
            var componentIds = ids.Select(x => x.Id);
            var translations = await GetAllComponentsAndElementsAsync(componentIds, languageGuid);
            return translations;
        }
    }
}
