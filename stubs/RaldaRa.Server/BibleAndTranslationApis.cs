// Stand-in for the two outside services the app reads: the Bible API (DBT v4: the book list of a Bible and
// the verses of one chapter, here the chapters the seeded daily readings name in each public-domain version the
// app offers: KJV, ASV, Reina-Valera 1909 as Debian's sword-text-sparv gives it, Louis Segond 1910, and the
// Synodal with its Psalms under the Hebrew numbers the readings use) and the translations API (languages, the
// app's components and their elements in one language).
using System.Text.Json.Nodes;
using static RaldaRa.Server.Json;

namespace RaldaRa.Server
{
    static class BibleAndTranslationApis
    {
        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/api/bibles/{bibleId}/book", (string bibleId) =>
            {
                var bible = store.Data["bibles"][bibleId];
                if (bible == null)
                    return Error(404, "Unknown bible.");
                return Send(new JsonObject
                {
                    ["data"] = new JsonArray(bible["books"].AsArray().Select(b => (JsonNode)new JsonObject
                    {
                        ["book_id_osis"] = At(b, 0), ["name"] = At(b, 1)
                    }).ToArray())
                });
            });

            app.MapGet("/api/bibles/filesets/{bibleId}/{bookId}/{chapter}", (string bibleId, string bookId, string chapter) =>
            {
                var bible = store.Data["bibles"][bibleId];
                var book = bible?["books"].AsArray().FirstOrDefault(b => At(b, 0) == bookId);
                var verses = book == null ? null : bible["chapters"][bookId + " " + chapter]?.AsArray();
                if (verses == null)
                    return Error(404, "Unknown bible, book or chapter.");
                return Send(new JsonObject
                {
                    ["data"] = new JsonArray(verses.Select((text, i) => (JsonNode)new JsonObject
                    {
                        ["book_id"] = bookId, ["book_name"] = At(book, 1), ["chapter"] = chapter, ["verse_start"] = (i + 1).ToString(), ["verse_text"] = text.GetValue<string>()
                    }).ToArray())
                });
            });

            var translations = store.Data["translations"];

            app.MapGet("/translationapi/element/GetAllLanguage", () =>
                Send(new JsonArray(translations["languages"].AsArray().Select(l => (JsonNode)new JsonObject
                {
                    ["id"] = S(l, "id"), ["languageName"] = S(l, "languageName"), ["languageDescription"] = S(l, "languageDescription")
                }).ToArray())));

            app.MapGet("/translationapi/element/GetAllComponents", () => Send(translations["components"]));

            app.MapGet("/translationapi/element/GetElementsByComponentAndLanguage", (string app_key, string cmp_key, string lng_key) =>
            {
                var component = Find(translations["components"].AsArray(), "id", cmp_key);
                if (component == null || S(component, "application_id") != app_key)
                    return Error(404, "Unknown component for this application.");
                var language = Find(translations["languages"].AsArray(), "id", lng_key);
                var elements = language == null ? null : translations["elements"][S(language, "code")]?.AsObject();
                return Send(new JsonObject
                {
                    ["componentName"] = S(component, "componentName"), ["language"] = lng_key,
                    ["elements"] = new JsonArray(elements?.Select(e => (JsonNode)new JsonObject { ["elementId"] = e.Key, ["elementDescription"] = e.Value.GetValue<string>() }).ToArray()
                        ?? Array.Empty<JsonNode>())
                });
            });
        }

        static string At(JsonNode array, int index) => array[index].GetValue<string>();
    }
}
