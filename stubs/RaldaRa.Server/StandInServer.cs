// Stand-in for the app's three web services: the Raltenex API (the ministry's own back end), the Bible
// API (the DBT v4 routes the app calls) and the translations API, all served on one 127.0.0.1 base.
// This file: hosting (command line or in process), the data file, the issued tokens (in a file when started in
// process, so they outlive a restart as a real server's do) and the JSON helpers the routes share.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace RaldaRa.Server
{
    public static class StandInServer
    {
        static readonly object gate = new object();
        static WebApplication running;

        /// <summary>The base URL of the server started by Start(), e.g. http://127.0.0.1:41234.</summary>
        public static string BaseUrl { get; private set; }

        /// <summary>The values to give RALTENEX_API_URL, BIBLE_API_URL and TRANSLATION_API_URL.</summary>
        public static string RaltenexApiUrl => BaseUrl + "/";
        public static string BibleApiUrl => BaseUrl;
        public static string TranslationApiUrl => BaseUrl + "/translationapi/element/";

        /// <summary>When set, tokens issued from then on live this long instead of the data file's lifetime.</summary>
        public static TimeSpan? TokenLifetime { get; set; }

        /// <summary>dotnet run --project stubs/RaldaRa.Server -- --urls http://127.0.0.1:5080</summary>
        public static void Main(string[] args)
        {
            Build(args, quiet: false).Run();
        }

        /// <summary>Starts the server once per process on a free loopback port and returns its base URL; the tokens
        /// it issues are kept in tokensFile, if given.</summary>
        public static string Start(string tokensFile = null)
        {
            lock (gate)
            {
                if (running == null)
                {
                    var app = Build(new[] { "--urls", "http://127.0.0.1:0" }, quiet: true, tokensFile);
                    app.StartAsync().GetAwaiter().GetResult();
                    BaseUrl = app.Urls.First().TrimEnd('/');
                    running = app;
                }
                return BaseUrl;
            }
        }

        static WebApplication Build(string[] args, bool quiet, string tokensFile = null)
        {
            var builder = WebApplication.CreateSlimBuilder(args);
            if (quiet)
                builder.Logging.ClearProviders();
            var app = builder.Build();
            var store = new Store(Path.Combine(AppContext.BaseDirectory, "raldara-data.json"), tokensFile);
            RaltenexApi.Map(app, store);
            BibleAndTranslationApis.Map(app, store);
            return app;
        }
    }

    /// <summary>
    /// The data file in memory (its {today+N} / {today-NTHH:mm} tokens turned into dates at load) and
    /// the bearer tokens issued (read from and saved to the tokens file, if any). Routes lock the store while they
    /// read or change it.
    /// </summary>
    public sealed class Store
    {
        public readonly JsonObject Data;
        public readonly ConcurrentDictionary<string, (string User, DateTime Expires)> Tokens = new();
        readonly string tokensFile;

        public Store(string path, string tokensFile)
        {
            this.tokensFile = tokensFile;
            if (File.Exists(tokensFile))
                foreach (var (token, session) in JsonNode.Parse(File.ReadAllText(tokensFile)).AsObject())
                    Tokens[token] = (Json.S(session, "user"), Json.D(session, "expires"));
            var text = Regex.Replace(File.ReadAllText(path), @"\{today([+-]\d+)?(?:T(\d\d:\d\d))?\}", m =>
                DateTime.Today.AddDays(m.Groups[1].Success ? int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : 0)
                    .Add(m.Groups[2].Success ? TimeSpan.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) : TimeSpan.Zero)
                    .ToString(Json.Iso, CultureInfo.InvariantCulture));
            Data = JsonNode.Parse(text).AsObject();
        }

        /// <summary>Writes the tokens not yet expired (UTC expiry) to the tokens file; call with the store locked.</summary>
        public void SaveTokens()
        {
            if (tokensFile == null)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(tokensFile)));
            File.WriteAllText(tokensFile, new JsonObject(Tokens.Where(t => t.Value.Expires > DateTime.UtcNow).Select(t => KeyValuePair.Create(t.Key,
                (JsonNode)new JsonObject { ["user"] = t.Value.User, ["expires"] = Json.IsoDate(t.Value.Expires) }))).ToJsonString());
        }

        public JsonArray List(string name) => Data[name].AsArray();

        public JsonArray Lookup(string name) => Data["lookups"][name].AsArray();
    }

    static class Json
    {
        public const string Iso = "yyyy-MM-dd'T'HH:mm:ss";

        public static readonly string MinDate = DateTime.MinValue.ToString(Iso, CultureInfo.InvariantCulture);

        public static string S(JsonNode node, string key)
        {
            var value = node?[key];
            if (value == null)
                return null;
            return value.GetValueKind() == JsonValueKind.String ? value.GetValue<string>() : value.ToJsonString();
        }

        public static DateTime D(JsonNode node, string key) =>
            DateTime.TryParse(S(node, key), CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : DateTime.MinValue;

        public static string IsoDate(DateTime date) => date.ToString(Iso, CultureInfo.InvariantCulture);

        public static bool Empty(JsonNode node, string key) => string.IsNullOrWhiteSpace(S(node, key));

        public static JsonObject Find(JsonArray list, string key, string value) =>
            list?.OfType<JsonObject>().FirstOrDefault(o => string.Equals(S(o, key), value, StringComparison.OrdinalIgnoreCase));

        /// <summary>A copy without the stand-in's own keys (those starting with _).</summary>
        public static JsonObject Out(JsonNode node)
        {
            var copy = node.DeepClone().AsObject();
            foreach (var key in copy.Select(p => p.Key).Where(k => k.StartsWith("_")).ToList())
                copy.Remove(key);
            return copy;
        }

        /// <summary>Sets the keys that are missing or null (the model fields that must never be null).</summary>
        public static JsonObject Defaults(JsonObject o, params (string Key, JsonNode Value)[] values)
        {
            foreach (var (key, value) in values)
                if (o[key] == null)
                    o[key] = value;
            return o;
        }

        public static string NewKey() => Guid.NewGuid().ToString();

        public static async Task<JsonNode> Body(HttpRequest request)
        {
            try
            {
                return await JsonNode.ParseAsync(request.Body);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        public static IResult Send(JsonNode node, int status = 200) =>
            Results.Text(node?.ToJsonString() ?? "null", "application/json", statusCode: status);

        public static IResult Error(int status, string message) =>
            Send(new JsonObject { ["message"] = message }, status);
    }
}
