// Stand-in for the Raltenex API, the ministry's own back end that RaltenexAPIClient calls: POST /token
// signs a member in and issues a bearer token; every /api route requires a live token (401 otherwise).
// Reads answer from the data filtered by the keys and dates asked; saves change the data (400 when a
// required field is missing).
using System.Globalization;
using System.Text.Json.Nodes;
using static RaldaRa.Server.Json;

namespace RaldaRa.Server
{
    /// <summary>
    /// Map registers the sign-in route and an /api group whose filter puts the caller's user name
    /// and token in HttpContext.Items before any handler runs, then adds the member, church,
    /// presentation and lookup routes through helper methods. The route handlers work on the shared
    /// Store inside lock(store), many of them through With, which looks up a record and answers 404
    /// when it is missing. Records are JsonObjects held in the store's lists, and a church keeps
    /// its contacts, notes, service times and presentations in arrays that Items creates on first
    /// use. ChurchDetail, ChurchRow, PresentationRow and PresentationDetails build the response
    /// shapes from those records, and ChurchDetail picks the last and next presentations by
    /// comparing their dates with the current time.
    /// </summary>
    static class RaltenexApi
    {
        const string NoRep = "00000000-0000-0000-0000-000000000000";

        public static void Map(WebApplication app, Store store)
        {
            app.MapPost("/token", async (HttpRequest request) =>
            {
                var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
                lock (store)
                {
                    var account = form == null || form["grant_type"] != "password" ? null : store.List("accounts").OfType<JsonObject>().FirstOrDefault(a =>
                        string.Equals(S(a, "userName"), form["username"], StringComparison.OrdinalIgnoreCase) && S(a, "password") == form["password"]);
                    if (account == null)
                        return Send(new JsonObject { ["error"] = "invalid_grant", ["error_description"] = "The user name or password is incorrect." }, 400);
                    var member = Find(store.List("members"), "ind_key", S(account, "indkey"));
                    var lifetime = StandInServer.TokenLifetime ?? TimeSpan.FromSeconds((int)store.Data["tokenLifetimeSeconds"]);
                    var token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
                    var issued = DateTime.UtcNow;
                    store.Tokens[token] = (S(account, "userName"), issued + lifetime);
                    store.SaveTokens();
                    return Send(new JsonObject
                    {
                        ["access_token"] = token, ["token_type"] = "bearer", ["expires_in"] = (int)lifetime.TotalSeconds,
                        ["userName"] = S(account, "userName"), ["name"] = S(member, "formal_name"), ["campname"] = S(member, "camp_name"),
                        ["campnumber"] = S(member, "camp_number"), ["campkey"] = S(member, "camp_key"), ["acountid"] = S(member, "_account_id"),
                        ["indkey"] = S(member, "ind_key"), ["statekey"] = S(member, "_state_key"), ["membertype"] = S(account, "membertype"),
                        ["languagekey"] = S(member, "language_key"), ["croles"] = account["croles"]?.DeepClone() ?? new JsonArray(),
                        ["cpositions"] = account["cpositions"]?.DeepClone() ?? new JsonArray(),
                        [".issued"] = issued.ToString("r"), [".expires"] = (issued + lifetime).ToString("r"), ["isAuthorized"] = true
                    });
                }
            });

            var api = app.MapGroup("/api").AddEndpointFilter(async (context, next) =>
            {
                var header = context.HttpContext.Request.Headers.Authorization.ToString();
                var token = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : "";
                if (!store.Tokens.TryGetValue(token, out var session) || session.Expires <= DateTime.UtcNow)
                    return Results.Unauthorized();
                context.HttpContext.Items["user"] = session.User;
                context.HttpContext.Items["token"] = token;
                return await next(context);
            });

            MapSession(api, store);
            MapMembers(api, store);
            MapChurches(api, store);
            MapPresentations(api, store);
            MapLookups(api, store);
        }

        static JsonObject Member(Store store, string indKey) => Find(store.List("members"), "ind_key", indKey);

        static JsonObject Church(Store store, string chuOrgKey) => Find(store.List("churches"), "chu_org_key", chuOrgKey);

        static JsonArray Items(JsonObject record, string name) => (record[name] ??= new JsonArray()).AsArray();

        static bool ValidDate(JsonNode node, string key) => D(node, key).Year > 1900;

        static void MapSession(RouteGroupBuilder api, Store store)
        {
            api.MapPost("/account/logout", (HttpContext context) =>
            {
                lock (store)
                {
                    store.Tokens.TryRemove((string)context.Items["token"], out _);
                    store.SaveTokens();
                }
                return Results.NoContent();
            });

            api.MapGet("/users/me", (HttpContext context) =>
            {
                lock (store)
                {
                    var account = Find(store.List("accounts"), "userName", (string)context.Items["user"]);
                    var member = Member(store, S(account, "indkey"));
                    return Send(new JsonObject
                    {
                        ["ind_key"] = S(member, "ind_key"), ["vin_complete_name"] = S(member, "formal_name"), ["cmp_org_key"] = S(member, "camp_key"),
                        ["cmp_number"] = S(member, "camp_number"), ["org_name"] = S(member, "camp_name"), ["phone_text"] = S(member, "phone"),
                        ["email_text"] = S(member, "email"), ["ind_lng_key"] = S(member, "language_key"), ["ind_nag_key"] = null, ["lng_locale"] = "en-US",
                        ["ind_account_id"] = S(member, "_account_id"), ["ind_state"] = S(member, "state")
                    });
                }
            });

            api.MapPost("/analytics/logins", async (HttpRequest request) =>
            {
                var body = await Body(request);
                if (Empty(body, "anl_ind_key"))
                    return Error(400, "anl_ind_key is required.");
                lock (store)
                    Items(store.Data, "_analyticLogins").Add(Out(body));
                return Results.StatusCode(201);
            });
        }

        static void MapMembers(RouteGroupBuilder api, Store store)
        {
            api.MapGet("/members/{indKey}/announcements", (string indKey) => WithMember(store, indKey, member =>
            {
                var orgs = Orgs(member);
                return Send(new JsonArray(store.List("announcements").Where(a => orgs.Contains(S(a, "_org"))).Select(a => (JsonNode)Out(a)).ToArray()));
            }));

            api.MapGet("/members/{indKey}/events", (string indKey, string from, string to) =>
            {
                if (!DateTime.TryParseExact(from, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var first)
                    || !DateTime.TryParseExact(to, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var last))
                    return Error(400, "from and to must be yyyy-MM-dd dates.");
                return WithMember(store, indKey, member =>
                {
                    var orgs = Orgs(member);
                    var events = store.List("events")
                        .Where(e => orgs.Contains(S(e, "mtg_host_org_key")) && D(e, "mtg_start_date").Date >= first && D(e, "mtg_start_date").Date <= last)
                        .OrderBy(e => D(e, "mtg_start_date_time"))
                        .Select(e => (JsonNode)Out(e));
                    return Send(new JsonObject { ["meetings"] = new JsonArray(events.ToArray()) });
                });
            });

            api.MapGet("/events/{mtgKey}/scripture-distribution", (string mtgKey) =>
            {
                lock (store)
                {
                    var meeting = Find(store.List("events"), "mtg_key", mtgKey);
                    if (meeting?["_distribution"] == null)
                        return Error(404, "No scripture distribution for this event.");
                    var detail = Out(meeting["_distribution"]);
                    detail["meeting_key"] = S(meeting, "mtg_key");
                    detail["camp_key"] = S(meeting, "mtg_host_org_key");
                    foreach (var key in new[] { "mtg_start_date", "mtg_end_date", "mtg_start_time", "mtg_end_time" })
                        detail[key] = S(meeting, key);
                    return Send(Defaults(detail, ("members_required", 0), ("number_of_rooms", 0), ("plc_participants", new JsonArray()),
                        ("plc_products", new JsonArray()), ("delete_participants", new JsonArray()), ("delete_products", new JsonArray())));
                }
            });

            api.MapGet("/daily-readings/{date}", (string date) =>
            {
                if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day))
                    return Error(400, "The date must be yyyy-MM-dd.");
                lock (store)
                {
                    var readings = store.List("readings");
                    return Send(readings[(day.DayOfYear - 1) % readings.Count]);
                }
            });

            api.MapGet("/prayers/daily/{day:int}", (int day, string campKey, string stateKey, string languageKey) =>
            {
                if (day < 1 || day > 31)
                    return Error(400, "The day must be 1 to 31.");
                lock (store)
                {
                    var result = new JsonArray();
                    foreach (var (group, org) in new[] { ("camp", campKey), ("state", stateKey), ("headquarters", null) })
                    {
                        var prayers = store.List("prayers").OfType<JsonObject>().FirstOrDefault(p => S(p, "group") == group && (org == null || S(p, "org") == org));
                        result.Add(new JsonObject
                        {
                            ["day"] = day, ["org"] = org, ["languagekey"] = languageKey, ["languagecode"] = "en", ["group"] = group,
                            ["daily"] = new JsonObject { ["categories"] = Categories(prayers?["daily"], day) },
                            ["special"] = new JsonObject { ["categories"] = Categories(prayers?["special"], day) }
                        });
                    }
                    return Send(result);
                }
            });

            api.MapGet("/members/{indKey}/profile", (string indKey) => WithMember(store, indKey, member => Send(Profile(member))));

            api.MapPut("/members/{indKey}/profile", async (string indKey, HttpRequest request) =>
            {
                var body = await Body(request) as JsonObject;
                if (Empty(body, "first_name") || Empty(body, "last_name"))
                    return Error(400, "first_name and last_name are required.");
                return WithMember(store, indKey, member =>
                {
                    foreach (var (key, value) in body.Where(p => p.Key != "ind_key" && !p.Key.StartsWith("_")).ToList())
                        member[key] = value?.DeepClone();
                    return Send(Profile(member));
                });
            });

            api.MapGet("/members/{indKey}", (string indKey) => WithMember(store, indKey, member => Send(Out(member))));

            api.MapGet("/camps/{campKey}/members", (string campKey) => MemberList(store, "camp_key", campKey));
            api.MapGet("/states/{stateKey}/members", (string stateKey) => MemberList(store, "_state_key", stateKey));
        }

        /// <summary>The categories of one section that have items for the day, with those items (an item without days is for every day).</summary>
        static JsonArray Categories(JsonNode section, int day)
        {
            var categories = new JsonArray();
            foreach (var category in section?.AsArray().OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>())
            {
                var items = category["items"].AsArray().OfType<JsonObject>()
                    .Where(i => i["days"] == null || i["days"].AsArray().Any(d => (int)d == day))
                    .Select(i => (JsonNode)Defaults(new JsonObject { ["title"] = S(i, "title"), ["request"] = S(i, "request"), ["ind"] = S(i, "ind") }, ("path", null)));
                if (items.Any())
                    categories.Add(new JsonObject { ["category"] = S(category, "category"), ["items"] = new JsonArray(items.ToArray()) });
            }
            return categories;
        }

        /// <summary>The organisations whose announcements and events the member sees: the camp and the state.</summary>
        static string[] Orgs(JsonObject member) => new[] { S(member, "camp_key"), S(member, "_state_key") };

        static JsonObject Profile(JsonObject member) =>
            Defaults(Out(member), ("allow_email_flag", false), ("widow_flag", false), ("cp_qualified_flag", false), ("cp_media_flag", false),
                ("bs_qualified_flag", false), ("ds_qualified_flag", false));

        static IResult MemberList(Store store, string key, string value)
        {
            lock (store)
            {
                var rows = store.List("members").OfType<JsonObject>().Where(m => S(m, key) == value).Select(m => new JsonObject
                {
                    ["cmp_name"] = S(m, "camp_name"), ["cmp_number"] = S(m, "camp_number"), ["cmp_level3"] = S(m, "state"), ["ind_key"] = S(m, "ind_key"),
                    ["name"] = S(m, "formal_name"), ["sort_name"] = S(m, "last_name") + ", " + S(m, "first_name"), ["city"] = S(m, "city"),
                    ["postal_code"] = S(m, "postal_code"), ["dues_paid_flag"] = true, ["dues_can_be_paid_online"] = 1, ["ind_account_id"] = S(m, "_account_id"),
                    ["mbr_join_date"] = S(m, "join_date") ?? MinDate, ["mid_paid_dateFORT"] = null, ["is_life_time_member"] = false
                }).OrderBy(r => S(r, "sort_name"));
                return Send(new JsonArray(rows.Select(r => (JsonNode)r).ToArray()));
            }
        }

        static void MapChurches(RouteGroupBuilder api, Store store)
        {
            api.MapGet("/camps/{campKey}/churches", (string campKey) =>
            {
                lock (store)
                    return Send(new JsonArray(store.List("churches").OfType<JsonObject>().Where(c => S(c, "org_key") == campKey)
                        .Select(c => (JsonNode)ChurchRow(store, c)).ToArray()));
            });

            api.MapGet("/churches/{chuOrgKey}", (string chuOrgKey) => WithChurch(store, chuOrgKey, church => Send(ChurchDetail(store, church))));

            api.MapPost("/churches", async (HttpRequest request) =>
            {
                var body = await Body(request);
                if (Empty(body, "chu_org_name") || Empty(body, "chu_cmp_org_key"))
                    return Error(400, "chu_org_name and chu_cmp_org_key are required.");
                lock (store)
                {
                    var camp = Find(store.List("camps"), "key", S(body, "chu_cmp_org_key"));
                    var anyMember = Find(store.List("members"), "camp_key", S(body, "chu_cmp_org_key"));
                    var church = new JsonObject
                    {
                        ["chu_org_key"] = NewKey(), ["org_key"] = S(body, "chu_cmp_org_key"), ["org_name"] = S(anyMember, "camp_name"),
                        ["camp_assigned_number"] = S(anyMember, "camp_number"), ["adr_key"] = NewKey(), ["chu_add_date"] = IsoDate(DateTime.Now),
                        ["_lat"] = camp?["lat"]?.DeepClone() ?? 0, ["_lng"] = camp?["lng"]?.DeepClone() ?? 0
                    };
                    ApplyChurch(store, church, body);
                    var pastor = body["Pastor"];
                    if (!Empty(pastor, "pas_first_name") || !Empty(pastor, "pas_last_name"))
                        Items(church, "_contacts").Add(new JsonObject
                        {
                            ["ind_key"] = NewKey(), ["ind_first_name"] = S(pastor, "pas_first_name"), ["ind_last_name"] = S(pastor, "pas_last_name"),
                            ["ixo_title"] = S(pastor, "pas_title") ?? "", ["contact_type"] = "Pastor", ["spouse_first_name"] = S(body["PastorSpouse"], "pass_first_name"),
                            ["spouse_last_name"] = S(body["PastorSpouse"], "pass_last_name"), ["ind_spouse_ind_key"] = Empty(body["PastorSpouse"], "pass_first_name") ? null : NewKey(),
                            ["phone_number"] = S(pastor, "pas_phone"), ["email"] = S(pastor, "pas_email"), ["primary"] = true, ["ixo_org_key"] = S(church, "chu_org_key")
                        });
                    store.List("churches").Add(church);
                    return Send(new JsonObject { ["chu_org_key"] = S(church, "chu_org_key") }, 201);
                }
            });

            api.MapPut("/churches/{chuOrgKey}", async (string chuOrgKey, HttpRequest request) =>
            {
                var body = await Body(request);
                if (Empty(body, "chu_org_name"))
                    return Error(400, "chu_org_name is required.");
                return WithChurch(store, chuOrgKey, church =>
                {
                    ApplyChurch(store, church, body);
                    var pastor = PrimaryPastor(church);
                    if (pastor != null && !Empty(body["PastorSpouse"], "pass_first_name"))
                    {
                        pastor["spouse_first_name"] = S(body["PastorSpouse"], "pass_first_name");
                        pastor["spouse_last_name"] = S(body["PastorSpouse"], "pass_last_name");
                    }
                    return Results.Ok();
                });
            });

            api.MapGet("/churches/{chuOrgKey}/contacts", (string chuOrgKey) =>
                WithChurch(store, chuOrgKey, church => Send(new JsonArray(Items(church, "_contacts").Select(c => (JsonNode)Out(c)).ToArray()))));

            api.MapPost("/churches/{chuOrgKey}/pastor", async (string chuOrgKey, HttpRequest request) =>
            {
                var body = await Body(request) as JsonObject;
                if (Empty(body, "ind_first_name") || Empty(body, "ind_last_name"))
                    return Error(400, "ind_first_name and ind_last_name are required.");
                return WithChurch(store, chuOrgKey, church =>
                {
                    var contact = Out(body);
                    Defaults(contact, ("contact_type", "Pastor"), ("primary", true), ("ixo_title", ""));
                    if (Empty(contact, "ind_key"))
                        contact["ind_key"] = NewKey();
                    contact["ixo_org_key"] = chuOrgKey;
                    Items(church, "_contacts").Add(contact);
                    return Results.StatusCode(201);
                });
            });

            api.MapPut("/churches/{chuOrgKey}/pastor", async (string chuOrgKey, HttpRequest request) =>
            {
                var body = await Body(request);
                var pastor = body?["Pastor"];
                if (Empty(pastor, "pas_first_name") || Empty(pastor, "pas_last_name"))
                    return Error(400, "Pastor.pas_first_name and Pastor.pas_last_name are required.");
                return WithChurch(store, chuOrgKey, church =>
                {
                    var contact = Find(Items(church, "_contacts"), "ind_key", S(pastor, "pas_ind_key"));
                    if (contact == null)
                        return Error(404, "Unknown pastor.");
                    contact["ind_first_name"] = S(pastor, "pas_first_name");
                    contact["ind_last_name"] = S(pastor, "pas_last_name");
                    contact["ixo_title"] = S(pastor, "pas_title");
                    contact["phone_number"] = S(pastor, "pas_phone");
                    contact["email"] = S(pastor, "pas_email");
                    contact["spouse_first_name"] = S(body["PastorSpouse"], "pass_first_name");
                    contact["spouse_last_name"] = S(body["PastorSpouse"], "pass_last_name");
                    return Results.Ok();
                });
            });

            api.MapGet("/churches/{chuOrgKey}/rep", (string chuOrgKey) =>
                WithChurch(store, chuOrgKey, church => Send(church["_rep"] != null ? Out(church["_rep"])
                    : new JsonObject { ["ixo_key"] = null, ["ind_key"] = NoRep, ["name"] = null, ["title"] = null, ["ixo_irt_key"] = null, ["relationship"] = null })));

            api.MapGet("/churches/{chuOrgKey}/members", (string chuOrgKey) => WithChurch(store, chuOrgKey, church =>
                Send(new JsonArray(store.List("members").OfType<JsonObject>().Where(m => S(m, "church_key") == chuOrgKey).Select(m => (JsonNode)new JsonObject
                {
                    ["ixo_key"] = S(m, "ind_key"), ["full_name"] = S(m, "formal_name"), ["sort_name"] = S(m, "last_name") + ", " + S(m, "first_name"),
                    ["title"] = null, ["relationship"] = S(m, "relationship_type_name"), ["camp_name"] = S(m, "camp_name")
                }).ToArray()))));

            api.MapGet("/churches/{chuOrgKey}/notes", (string chuOrgKey) => WithChurch(store, chuOrgKey, church =>
                Send(new JsonArray(Items(church, "_notes").OrderByDescending(n => D(n, "nte_contact_date")).Select(n =>
                {
                    var note = Out(n);
                    var author = Member(store, S(n, "nte_contact_by_ind_key"));
                    note["UserInfo"] = new JsonObject { ["ind_key"] = S(author, "ind_key"), ["cmp_org_key"] = S(author, "camp_key"), ["ind_account_id"] = S(author, "_account_id") };
                    return (JsonNode)note;
                }).ToArray()))));

            api.MapPost("/churches/{chuOrgKey}/notes", async (string chuOrgKey, HttpRequest request) => SaveNote(store, chuOrgKey, null, await Body(request)));
            api.MapPut("/churches/{chuOrgKey}/notes/{nteKey}", async (string chuOrgKey, string nteKey, HttpRequest request) => SaveNote(store, chuOrgKey, nteKey, await Body(request)));

            api.MapGet("/churches/{chuOrgKey}/presentations-and-service-times", (string chuOrgKey) => WithChurch(store, chuOrgKey, church => Send(new JsonObject
            {
                ["presentations"] = new JsonArray(Items(church, "_presentations").OrderBy(p => D(p, "date")).Select(p => (JsonNode)PresentationRow(store, church, p)).ToArray()),
                ["services"] = new JsonArray(Items(church, "_services").Select(s => (JsonNode)ServiceRow(store, s)).ToArray())
            })));

            api.MapPost("/churches/{chuOrgKey}/service-times", async (string chuOrgKey, HttpRequest request) =>
            {
                var body = await Body(request);
                if (!TimeSpan.TryParse(S(body, "cti_service_time"), CultureInfo.InvariantCulture, out var time))
                    return Error(400, "cti_service_time must be a time such as 10:30:00.");
                return WithChurch(store, chuOrgKey, church =>
                {
                    var weekdays = store.Data["lookups"]["weekdays"].AsObject();
                    var weekday = weekdays.FirstOrDefault(w => string.Equals(w.Key, S(body, "cti_wkd_key"), StringComparison.OrdinalIgnoreCase)).Key;
                    if (weekday == null || Find(store.Lookup("serviceTypes"), "cst_key", S(body, "cti_cst_key")) == null)
                        return Error(400, "cti_wkd_key and cti_cst_key must name a weekday and a service type.");
                    Items(church, "_services").Add(new JsonObject
                    {
                        ["cti_key"] = NewKey(), ["cst_key"] = S(body, "cti_cst_key"), ["service_time"] = DateTime.Today.Add(time).ToString("h:mm tt", CultureInfo.InvariantCulture),
                        ["weekday_key"] = weekday, ["attire_key"] = S(body, "cti_cat_key")
                    });
                    return Results.StatusCode(201);
                });
            });

            api.MapPost("/churches/{chuOrgKey}/card-services", async (string chuOrgKey, HttpRequest request) =>
            {
                var body = await Body(request);
                if (!ValidDate(body, "mtg_start_date"))
                    return Error(400, "mtg_start_date is required.");
                return WithChurch(store, chuOrgKey, church =>
                {
                    church["last_gideoncard_restock_date"] = IsoDate(D(body, "mtg_start_date"));
                    church["last_gideoncard_restock_mtg_key"] = NewKey();
                    return Results.StatusCode(201);
                });
            });

            api.MapPost("/churches/{chuOrgKey}/image", async (string chuOrgKey, HttpRequest request) =>
            {
                var file = request.HasFormContentType ? (await request.ReadFormAsync()).Files["file"] : null;
                if (file == null || file.Length == 0)
                    return Error(400, "A file part named file is required.");
                return WithChurch(store, chuOrgKey, church =>
                {
                    church["church_image"] = $"images/churches/{chuOrgKey}.jpg";
                    church["church_image_key"] = NewKey();
                    return Send(new JsonObject { ["church_image"] = S(church, "church_image") });
                });
            });
        }

        static IResult WithChurch(Store store, string chuOrgKey, Func<JsonObject, IResult> action) =>
            With(store, () => Church(store, chuOrgKey), "Unknown church.", action);

        static IResult WithMember(Store store, string indKey, Func<JsonObject, IResult> action) =>
            With(store, () => Member(store, indKey), "Unknown member.", action);

        /// <summary>The action's answer for the record found under the store's lock, or 404 with the message when there is none.</summary>
        static IResult With(Store store, Func<JsonObject> find, string unknown, Func<JsonObject, IResult> action)
        {
            lock (store)
            {
                var record = find();
                return record == null ? Error(404, unknown) : action(record);
            }
        }

        static JsonObject PrimaryPastor(JsonObject church) =>
            Items(church, "_contacts").OfType<JsonObject>().Where(c => S(c, "contact_type") == "Pastor").OrderByDescending(c => S(c, "primary") == "true").FirstOrDefault();

        /// <summary>Copies a ChurchDetailForSave onto the stored church.</summary>
        static void ApplyChurch(Store store, JsonObject church, JsonNode body)
        {
            church["church_name"] = S(body, "chu_org_name");
            church["email"] = S(body, "chu_email");
            church["phone_number"] = S(body, "chu_phone");
            if (!Empty(body, "chu_ranking"))
            {
                church["church_ranking"] = S(body, "chu_ranking");
                church["chu_crt_key"] = S(body, "chu_ranking_key");
            }
            if (!Empty(body, "chu_level_of_support"))
            {
                church["church_level_support"] = S(body, "chu_level_of_support");
                church["chu_chl_key"] = S(body, "chu_level_of_support_key");
            }
            var address = body["Address"];
            if (address != null)
            {
                church["address_line_1"] = S(address, "adr_line1");
                church["address_line_2"] = S(address, "adr_line2");
                church["address_line_3"] = S(address, "adr_line3");
                church["city"] = S(address, "adr_city");
                church["church_state"] = S(address, "adr_state");
                church["church_state_key"] = S(Find(store.Lookup("states"), "state_code", S(address, "adr_state")), "value");
                church["church_country_key"] = S(address, "adr_cnt_key");
                church["_postal_code"] = S(address, "adr_postal_code");
            }
        }

        static JsonObject ChurchDetail(Store store, JsonObject church)
        {
            var detail = Out(church);
            Defaults(detail, ("where_we_should_be_flag", false), ("estimated_worship_attendance", 0), ("mega_church_flag", false),
                ("radio_television_broadcast_flag", false), ("pastor_bi_vocational_flag", false), ("gideoncard_display_number", 0),
                ("show_online_flag", false), ("in_church_budget", false), ("life_book", false), ("last_gideoncard_restock_date", MinDate));
            detail["state_postal_code"] = (S(church, "church_state") + " " + S(church, "_postal_code")).Trim();
            detail["phone_number_formatted"] = S(church, "phone_number");
            var addendum = new JsonObject { ["life_book"] = detail["life_book"].DeepClone(), ["church_budget"] = detail["in_church_budget"].DeepClone(), ["last_presentation_offering"] = 0 };
            var restock = D(detail, "last_gideoncard_restock_date");
            if (restock.Year > 1900)
            {
                detail["chu_date_last_carddisplay"] = IsoDate(restock);
                addendum["restock_date"] = restock.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }

            var pastor = PrimaryPastor(church);
            if (pastor != null)
            {
                detail["contact_name"] = S(pastor, "ind_first_name") + " " + S(pastor, "ind_last_name");
                detail["contact_relationship"] = S(pastor, "contact_type");
                detail["contact_email"] = S(pastor, "email");
                detail["contact_phone"] = S(pastor, "phone_number");
                detail["org_ind_key"] = S(pastor, "ind_key");
                if (!Empty(pastor, "spouse_first_name"))
                {
                    addendum["spouse_name"] = S(pastor, "spouse_first_name") + " " + S(pastor, "spouse_last_name");
                    addendum["spouse_key"] = S(pastor, "ind_spouse_ind_key");
                }
            }
            detail["raltenex_church_rep"] = S(church["_rep"], "name");
            detail["raltenex_church_rep_key"] = S(church["_rep"], "ind_key");

            var presentations = Items(church, "_presentations").OrderBy(p => D(p, "date")).ToList();
            var last = presentations.LastOrDefault(p => D(p, "date") < DateTime.Now);
            var next = presentations.FirstOrDefault(p => D(p, "date") >= DateTime.Now);
            detail["last_presentation_date"] = last == null ? MinDate : IsoDate(D(last, "date"));
            detail["next_presentation_date"] = next == null ? MinDate : IsoDate(D(next, "date"));
            if (last != null)
            {
                detail["last_presentation_mtg_key"] = S(last, "mtg_key");
                detail["last_presentation_notes"] = S(last, "note");
                detail["chu_date_last_presentation"] = IsoDate(D(last, "date"));
                addendum["last_presentation_speaker_name"] = S(last["times"]?[0], "speaker");
                addendum["last_presentation_offering"] = (double?)last["offering_amount"] ?? 0;
                addendum["last_presentation_date_month_name"] = D(last, "date").ToString("MMMM", CultureInfo.InvariantCulture);
            }
            if (next != null)
            {
                detail["next_presentation_mtg_key"] = S(next, "mtg_key");
                detail["next_presentation_notes"] = S(next, "note");
                detail["chu_date_next_presentation"] = IsoDate(D(next, "date"));
                addendum["next_presentation_speaker_name"] = S(next["times"]?[0], "speaker");
                addendum["next_presentation_date_month_name"] = D(next, "date").ToString("MMMM", CultureInfo.InvariantCulture);
            }

            var visit = Items(church, "_notes").OrderByDescending(n => D(n, "nte_contact_date")).FirstOrDefault();
            if (visit != null)
            {
                detail["chu_date_last_visit"] = IsoDate(D(visit, "nte_contact_date"));
                detail["chu_date_last_contact"] = IsoDate(D(visit, "nte_contact_date"));
                addendum["last_visit_nte_key"] = S(visit, "nte_key");
                addendum["last_visit_date"] = D(visit, "nte_contact_date").ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                addendum["last_visit_date_month_name"] = D(visit, "nte_contact_date").ToString("MMMM", CultureInfo.InvariantCulture);
                addendum["last_visit_notes"] = S(visit, "nte_note");
            }
            detail["addendum"] = addendum;
            return detail;
        }

        /// <summary>The church as the search list shows it (Church, with Address and GeoLocation).</summary>
        static JsonObject ChurchRow(Store store, JsonObject church)
        {
            var detail = ChurchDetail(store, church);
            var added = S(church, "chu_add_date") ?? MinDate;
            return new JsonObject
            {
                ["chu_org_key"] = S(church, "chu_org_key"), ["chu_cmp_org_key"] = S(church, "org_key"), ["chu_name"] = S(church, "church_name"),
                ["chu_estimated_worship_attendance"] = detail["estimated_worship_attendance"].DeepClone(), ["chu_crt_key"] = S(church, "chu_crt_key"),
                ["chu_chl_key"] = S(church, "chu_chl_key"), ["chu_add_date"] = added, ["chu_last_presentation_date"] = S(detail, "last_presentation_date"),
                ["chu_ranking"] = S(church, "church_ranking"), ["chu_level_support"] = S(church, "church_level_support"),
                ["chu_date_lastvisit"] = S(detail, "chu_date_last_visit") ?? MinDate,
                ["Address"] = new JsonObject
                {
                    ["adr_key"] = S(church, "adr_key"), ["adr_line1"] = S(church, "address_line_1"), ["adr_city"] = S(church, "city"),
                    ["adr_state"] = S(church, "church_state"), ["adr_postal_code"] = S(church, "_postal_code"), ["adr_cnt_key"] = S(church, "church_country_key"),
                    ["adr_add_date"] = added
                },
                ["GeoLocation"] = new JsonObject
                {
                    ["agl_key"] = S(church, "adr_key"), ["agl_latitude"] = church["_lat"]?.DeepClone() ?? 0, ["agl_longitude"] = church["_lng"]?.DeepClone() ?? 0,
                    ["agl_add_date"] = added, ["agl_change_date"] = added
                }
            };
        }

        static IResult SaveNote(Store store, string chuOrgKey, string nteKey, JsonNode body)
        {
            if (Empty(body, "nte_note") || Empty(body, "nte_subject") || !ValidDate(body, "nte_contact_date"))
                return Error(400, "nte_subject, nte_note and nte_contact_date are required.");
            return WithChurch(store, chuOrgKey, church =>
            {
                var note = nteKey == null ? new JsonObject { ["nte_key"] = NewKey(), ["nte_org_key"] = chuOrgKey, ["nte_date"] = IsoDate(DateTime.Now) }
                    : Find(Items(church, "_notes"), "nte_key", nteKey);
                if (note == null)
                    return Error(404, "Unknown note.");
                var text = S(body, "nte_note");
                note["nte_contact_date"] = IsoDate(D(body, "nte_contact_date"));
                note["nte_contact_by_ind_key"] = S(body, "nte_contact_by_ind_key");
                note["nte_subject"] = S(body, "nte_subject");
                note["nte_summary"] = text.Length > 40 ? text.Substring(0, 40) : text;
                note["nte_note"] = text;
                note["_ctt_key"] = S(body, "nte_ctt_key");
                if (nteKey == null)
                    Items(church, "_notes").Add(note);
                return nteKey == null ? Results.StatusCode(201) : Results.Ok();
            });
        }

        static JsonObject ServiceRow(Store store, JsonNode service)
        {
            var type = S(Find(store.Lookup("serviceTypes"), "cst_key", S(service, "cst_key")), "service_type");
            return new JsonObject
            {
                ["attire"] = S(Find(store.Lookup("attireTypes"), "cat_key", S(service, "attire_key")), "attire_type"), ["attire_key"] = S(service, "attire_key"),
                ["cst_key"] = S(service, "cst_key"), ["cti_key"] = S(service, "cti_key"), ["description"] = type, ["service_time"] = S(service, "service_time"),
                ["weekday"] = S(store.Data["lookups"]["weekdays"], S(service, "weekday_key")), ["weekday_key"] = S(service, "weekday_key"), ["worship_type"] = type
            };
        }

        static void MapPresentations(RouteGroupBuilder api, Store store)
        {
            api.MapGet("/presentations/{mtgKey}", (string mtgKey) =>
            {
                lock (store)
                {
                    var (church, presentation) = FindPresentation(store, mtgKey);
                    return presentation == null ? Error(404, "Unknown presentation.") : Send(PresentationDetails(store, church, presentation));
                }
            });

            api.MapPost("/presentations", async (HttpRequest request) => SavePresentation(store, await Body(request)));
        }

        static (JsonObject Church, JsonObject Presentation) FindPresentation(Store store, string mtgKey)
        {
            foreach (var church in store.List("churches").OfType<JsonObject>())
            {
                var presentation = Find(Items(church, "_presentations"), "mtg_key", mtgKey);
                if (presentation != null)
                    return (church, presentation);
            }
            return (null, null);
        }

        /// <summary>Schedules a presentation sent as a MeetingTimeIndividual.</summary>
        static IResult SavePresentation(Store store, JsonNode body)
        {
            var meeting = body?["mti_meeting"];
            var times = body?["mti_time_x_speaker"]?.AsArray().OfType<JsonObject>().ToList() ?? new List<JsonObject>();
            if (Empty(meeting, "mtg_location_org_key") || !ValidDate(meeting, "mtg_start_date") || times.Count == 0 || times.Any(t => Empty(t, "cts_cti_key")))
                return Error(400, "mtg_location_org_key, mtg_start_date and a service time (cts_cti_key) are required.");
            return WithChurch(store, S(meeting, "mtg_location_org_key"), church =>
            {
                var slots = times.Select(t => Find(Items(church, "_services"), "cti_key", S(t, "cts_cti_key"))).ToList();
                if (slots.Contains(null))
                    return Error(400, "cts_cti_key must name a service time of the church.");
                var presentation = new JsonObject { ["mtg_key"] = NewKey(), ["status"] = "Scheduled" };
                var time = DateTime.TryParse(S(slots[0], "service_time"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var slotTime) ? slotTime.TimeOfDay : TimeSpan.Zero;
                presentation["date"] = IsoDate(D(meeting, "mtg_start_date").Date + time);
                presentation["note"] = S(meeting, "mtg_note");
                presentation["times"] = new JsonArray(times.Select(t => (JsonNode)new JsonObject
                {
                    ["cti_key"] = S(t, "cts_cti_key"), ["speaker_ind_key"] = S(t, "cts_speaker_ind_key"),
                    ["speaker"] = S(Member(store, S(t, "cts_speaker_ind_key")), "formal_name"), ["minutes"] = t["cts_speaking_time"]?.DeepClone(), ["media_key"] = S(t, "cts_mia_key")
                }).ToArray());
                Items(church, "_presentations").Add(presentation);
                return Send(new JsonObject { ["mtg_key"] = S(presentation, "mtg_key") }, 201);
            });
        }

        static JsonObject PresentationRow(Store store, JsonObject church, JsonNode presentation)
        {
            var date = D(presentation, "date");
            var first = presentation["times"]?[0];
            return new JsonObject
            {
                ["church_key"] = S(church, "chu_org_key"), ["church_name"] = S(church, "church_name"), ["cts_speaker_ind_key"] = S(first, "speaker_ind_key"),
                ["display_date"] = date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), ["mtg_key"] = S(presentation, "mtg_key"),
                ["mtg_location_org_key"] = S(church, "chu_org_key"), ["offering_amount"] = (int)((double?)presentation["offering_amount"] ?? 0),
                ["other_information"] = S(presentation, "note"), ["presentation_date"] = IsoDate(date), ["presentation_day"] = date.Day,
                ["presentation_month"] = date.Month, ["presentation_year"] = date.Year,
                ["servicetime"] = S(Find(Items(church, "_services"), "cti_key", S(first, "cti_key")), "service_time"), ["sortdate"] = IsoDate(date),
                ["speaker"] = string.Join(", ", presentation["times"]?.AsArray().Select(t => S(t, "speaker")).Where(s => s != null) ?? Enumerable.Empty<string>()),
                ["status"] = S(presentation, "status")
            };
        }

        static JsonObject PresentationDetails(Store store, JsonObject church, JsonNode presentation) => new JsonObject
        {
            ["panel_one"] = new JsonObject
            {
                ["church_name"] = S(church, "church_name"), ["address"] = S(church, "address_line_1"), ["city"] = S(church, "city"),
                ["country"] = S(Find(store.Lookup("countries"), "value", S(church, "church_country_key")), "display_text"), ["date"] = S(presentation, "date"),
                ["status"] = S(presentation, "status"), ["status_key"] = null, ["other"] = S(presentation, "note")
            },
            ["panel_two"] = new JsonArray(presentation["times"]?.AsArray().Select(t =>
            {
                var slot = ServiceRow(store, Find(Items(church, "_services"), "cti_key", S(t, "cti_key")) ?? new JsonObject());
                return (JsonNode)new JsonObject
                {
                    ["service_time"] = S(slot, "service_time"), ["service_type_key"] = S(slot, "cst_key"),
                    ["media"] = S(Find(store.Lookup("presentationMediaTypes"), "vmia_mia_key", S(t, "media_key")), "vmia_trn_txt"), ["media_type_key"] = S(t, "media_key"),
                    ["speaker"] = S(t, "speaker"), ["minutes"] = S(t, "minutes"), ["attire"] = S(slot, "attire"), ["attire_key"] = S(slot, "attire_key"), ["weekday_key"] = S(slot, "weekday_key")
                };
            }).ToArray() ?? Array.Empty<JsonNode>()),
            ["panel_three"] = new JsonObject
            {
                ["arrival"] = S(presentation, "arrival"), ["bulletins"] = presentation["bulletins"]?.DeepClone(), ["attendance"] = presentation["attendance"]?.DeepClone() ?? 0,
                ["offering_agreeable"] = presentation["offering_agreeable"]?.DeepClone() ?? false, ["offering_amount"] = presentation["offering_amount"]?.DeepClone() ?? 0,
                ["partner"] = null, ["contacted_by"] = S(presentation, "contacted_by"), ["should_contact"] = null
            }
        };

        static void MapLookups(RouteGroupBuilder api, Store store)
        {
            foreach (var (route, name) in new[] { ("countries", "countries"), ("support-levels", "supportLevels"), ("rankings", "rankings"), ("visit-contact-types", "visitContactTypes"),
                ("service-types", "serviceTypes"), ("attire-types", "attireTypes"), ("presentation-media-types", "presentationMediaTypes") })
                api.MapGet("/lookups/" + route, () => { lock (store) return Send(store.Lookup(name)); });

            api.MapGet("/lookups/address-options", () =>
            {
                lock (store)
                    return Send(new JsonObject
                    {
                        ["countries"] = store.Lookup("countries").DeepClone(), ["countriesByCamp"] = store.Lookup("countries").DeepClone(),
                        ["states"] = store.Lookup("states").DeepClone(), ["addressTypes"] = store.Lookup("addressTypes").DeepClone()
                    });
            });
        }
    }
}
