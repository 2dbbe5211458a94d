// Stand-in for the project's REST servers (core, security, location, media, logger, monitor, report, CC, ONR, DI):
// the settings JSON, sign-in, media files, and one in-memory JSON store behind every other route. Loopback only.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

const string DefaultUrl = "http://127.0.0.1:5080";
var ci = StringComparer.OrdinalIgnoreCase;
var json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
var nodeOpts = new JsonNodeOptions { PropertyNameCaseInsensitive = true };
// One path prefix per server; the prefix is not part of a resource's key, so every server sees the same records.
string[] servers = ["core", "security", "location", "media", "logger", "monitor", "report", "cc", "onr", "di"];
string[] verbs = ["List", "IsExists", "CanRemove", "query", "GetSearch", "True", "False"];

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning).AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);
var urls = new List<string>();
foreach (var u in (builder.Configuration["urls"] ?? DefaultUrl).Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
{
    var url = Regex.Replace(u, "//localhost(?=[:/]|$)", "//127.0.0.1", RegexOptions.IgnoreCase);
    if (IsLoopback(url)) urls.Add(url);
    else Console.WriteLine($"ignored non-loopback address {u}");
}
if (urls.Count == 0) urls.Add(DefaultUrl);
builder.WebHost.UseUrls(urls.ToArray());
builder.WebHost.ConfigureKestrel(o => o.Configure(new ConfigurationBuilder().Build())); // no endpoints from "Kestrel:Endpoints" settings

// State: seed users (with passwords) sign in; seed records start the store; routes keeps what other routes got.
var seedPath = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
var seed = File.Exists(seedPath) ? JsonNode.Parse(File.ReadAllText(seedPath), nodeOpts)!.AsObject() : new JsonObject(nodeOpts);
var users = seed["users"]?.AsArray().OfType<JsonObject>().ToList() ?? [];
var store = new Dictionary<string, List<JsonObject>>(ci);
foreach (var (res, recs) in seed["records"]?.AsObject() ?? new JsonObject())
    store[res] = recs!.AsArray().Select(r => (JsonObject)Clone(r)!).Where(r => r.Count >= 0).ToList(); // Count: built now, not lazily on a later read
var routes = new Dictionary<string, JsonNode?>(ci);
foreach (var (route, value) in seed["routes"]?.AsObject() ?? new JsonObject()) routes[route] = Clone(value);
var queries = new Dictionary<string, JsonNode?>(ci); // "queries": what a POST or PUT to the route answers (the real server works it out)
foreach (var (route, value) in seed["queries"]?.AsObject() ?? new JsonObject()) queries[route] = Clone(value);
// "relations": the resource a related record is stored under, where its field's name is not the resource's (Pharse:
// PowerUnit); "columns": a list model's column for a field of another name (Pharse: Phase); "enums": the numbers of the client's enum names a query filters by ("Resource.Field" or "Field").
var relations = (seed["relations"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => S(kv.Value)!, ci);
var columns = (seed["columns"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => S(kv.Value)!, ci);
var enums = (seed["enums"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key,
    kv => kv.Value!.AsObject().ToDictionary(e => e.Key, e => S(e.Value)!, ci), ci);
// "operations": the operations the stand-in carries out (POST or PUT {res}/{Verb}, {res}/{id}/{Verb}), each with the
// status (an enum name) it leaves the record in; see Operation.
// "data": the object that an empty {Y}Data text stands for where a row carries it parsed (Setting: CounterSetting's default).
var data = (seed["data"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => kv.Value, ci);
// "itemFields": the names a record made of a list's item also holds the item's values under (see Operation).
var itemFields = (seed["itemFields"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key,
    kv => kv.Value!.AsObject().Select(e => (From: e.Key, To: S(e.Value)!)).ToList(), ci);
// "owned": the record a record made by an operation owns (Installation: its Consumer account); see Operation.
var owned = (seed["owned"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => S(kv.Value)!, ci);
// "defaults": the values a record made by an operation takes where its body names none (an installation's currency,
// which the consumer it owns then holds); see Operation.
var defaults = (seed["defaults"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => kv.Value!.AsObject(), ci);
// "titles": the fields ("a.b": b of its related record a) whose values make a record's Title (an installation's place).
var titles = (seed["titles"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => kv.Value!.AsArray().Select(f => S(f)!).ToList(), ci);
// "forms": the form a GET {res}/{Verb}/{ownerId} answers (Billing/NewOndemand/{installation}): each list named, of the
// owner's parts (the records of "of" whose "by" field is the owner's Id), each with "fields" taken from the part's.
var forms = (seed["forms"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => kv.Value!.AsObject(), ci);
// "parts": the lists of an operation's body kept as records of the record operated on (see Operation).
var parts = (seed["parts"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => kv.Value!.AsObject(), ci);
var operations = (seed["operations"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => S(kv.Value) ?? "", ci);
// "wrapped": the resources whose server answers in an envelope, with the field that holds the answer (BillGateWay: its Result).
var wrapped = (seed["wrapped"]?.AsObject() ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => S(kv.Value)!, ci);
var who = ""; // the signed-in user's name on the request being handled (the client's X-UserName header)
var files = new Dictionary<string, byte[]>(ci);
var access = new Dictionary<string, int>();
var refresh = new Dictionary<string, int>();
var gate = new object();

var app = builder.Build();
app.Use(async (c, next) =>
{
    try { await next(); }
    catch (Exception ex) when (!c.Response.HasStarted)
    {
        // The clients read a 500 body as HandleException and show its Error.
        c.Response.StatusCode = 500;
        await c.Response.WriteAsJsonAsync(new { Error = ex.Message, Type = ex.GetType().FullName, Stack = ex.StackTrace, Code = "" }, json);
    }
    Console.WriteLine($"{DateTime.Now:HH:mm:ss} {c.Request.Method} {c.Request.Path}{c.Request.QueryString} -> {c.Response.StatusCode}");
});

// AppSetting: every address points here. SecurityApiUrl has no trailing slash (LocprivaViable.SecurityApi appends
// "/api"), nor MediaApiUrl (MediaAPI appends "/File", "/Find/{id}"...). Socket.IO addresses name this server, which
// serves no Socket.IO: /socket.io answers 404.
app.MapGet("/settings", (HttpContext c) =>
{
    var b = BaseOf(c);
    return Results.Json(new
    {
        CoreApiUrl = b + "/core", SecurityApiUrl = b + "/security", LocationApiUrl = b + "/location", MediaApiUrl = b + "/media",
        LoggerApiUrl = b + "/logger", MonitorApiUrl = b + "/monitor", SocketIoUrl = b, ReportApiUrl = b + "/report/",
        CCCoreApiUrl = b + "/cc/", ONRCoreApiUrl = b + "/onr/", CCSocketIO = b, DIApiUrl = b + "/di/", DISocketIO = b,
        ProductionMode = false, ActiveDirectory = ""
    }, json);
});
app.MapPost("/security/api/security/authorize", (Delegate)(async (HttpContext c) => Authorize(c, await ReadJson(c.Request) as JsonObject, false)));
app.MapPost("/security/api/security/authorize/appId", (Delegate)(async (HttpContext c) => Authorize(c, await ReadJson(c.Request) as JsonObject, true)));
app.Map("/{**path}", (Delegate)Handle); // (Delegate): so the IResult is written, not dropped as by RequestDelegate

await app.StartAsync();
var bound = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.ToList();
if (bound.FirstOrDefault(a => !IsLoopback(a)) is { } wide)
{
    Console.WriteLine($"refusing to serve: {wide} is not a loopback address");
    await app.StopAsync();
    return 1;
}
Console.WriteLine($"settings at {bound.First()}/settings; users from {seedPath}");
await app.WaitForShutdownAsync();
return 0;

// Sign-in by user name and password, by refresh token, or (MelneDor's appId) by the user's own token; answers
// AuthorizeModel, or 400 with HandleException for a wrong password or an unknown token.
IResult Authorize(HttpContext c, JsonObject? a, bool appId)
{
    lock (gate)
    {
        string? name = S(a?["Username"]), rt = S(a?["RefreshToken"]), bearer = c.Request.Headers.Authorization.ToString().Replace("Bearer ", "").Trim();
        JsonObject? user = null;
        if (appId)
            user = (access.TryGetValue(bearer, out var uid) || refresh.TryGetValue(rt ?? "", out uid)) && S(a?["UserId"]) == uid.ToString() ? UserById(uid) : null;
        else if (!string.IsNullOrEmpty(name))
            user = users.FirstOrDefault(u => ci.Equals(S(u["Username"]), name) && S(u["Password"]) == (S(a?["Password"]) ?? ""));
        else if (refresh.TryGetValue(rt ?? "", out var uid))
            user = UserById(uid);
        if (user == null)
            return Results.Json(new
            {
                Error = string.IsNullOrEmpty(name) ? "The session has expired, please sign in again." : "Invalid user name or password.",
                Type = "Zentalia.Domain.Exceptions.LogicException", Code = "InvalidLogin", Stack = ""
            }, json, statusCode: 400);
        var result = (JsonObject)Clone(user)!;
        result.Remove("Password");
        int id = int.Parse(S(user["UserId"])!);
        string token = Guid.NewGuid().ToString("N"), newRefresh = Guid.NewGuid().ToString("N");
        access[token] = refresh[newRefresh] = id;
        result["Token"] = token;
        result["RefreshToken"] = newRefresh;
        result["TokenExpireTime"] = DateTime.Now.AddHours(8).ToString("yyyy-MM-ddTHH:mm:ss"); // local time, as the client compares with DateTime.Now
        result["Issuer"] = BaseOf(c);
        return Results.Json(result, json);
    }
}

async Task<IResult> Handle(HttpContext c)
{
    var raw = c.Request.Path.Value!.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToList();
    if (raw.Count == 0 || !servers.Contains(raw[0], ci)) return Results.NotFound();
    var server = raw[0].ToLowerInvariant();
    raw.RemoveAt(0);
    if (server == "security" && raw.Count > 0 && ci.Equals(raw[0], "api")) raw.RemoveAt(0);
    var m = c.Request.Method.ToUpperInvariant();
    if (c.Request.HasFormContentType && (await c.Request.ReadFormAsync()).Files.Count > 0)
    {
        // A multipart upload (MediaAPI.UploadFile: "File"; DI's MediaAPI: "file") keeps the bytes as a Media record.
        var form = c.Request.Form;
        var f = form.Files[0];
        using var ms = new MemoryStream();
        await f.CopyToAsync(ms);
        var name = string.IsNullOrWhiteSpace(form["FileName"]) ? f.FileName : form["FileName"].ToString();
        return Results.Json(NewMedia(BaseOf(c), name, f.ContentType, ms.ToArray(), c.Request.Query["app"].FirstOrDefault(), form["Note"], form["MediaTypeId"]), json);
    }
    var body = m is "POST" or "PUT" or "DELETE" ? await ReadJson(c.Request) : null;
    // The client's JSON requests carry its X-Client headers; the few it reads as raw text do not.
    lock (gate)
    {
        try { who = Encoding.UTF8.GetString(Convert.FromBase64String(c.Request.Headers["X-UserName"].ToString())); } catch (FormatException) { who = ""; }
        // A consumer's Debt, as every route reads it, is what its invoices leave unpaid (TotalAmount - PaidAmount): Run Bill
        // and RunOndemand bill it, a debt transfer moves an invoice to another consumer, a payment pays it down.
        foreach (var consumer in Records("Consumer")) consumer["Debt"] = Records("Invoice").Where(v => Same(S(v["ConsumerId"]), S(consumer["Id"]))).Sum(v => Num(v["TotalAmount"]) - Num(v["PaidAmount"]));
        var envelope = raw.Count > 0 ? wrapped.GetValueOrDefault(raw[0]) : null;
        var answer = server == "media" ? Media(BaseOf(c), raw, m, c.Request.Query, body) : Dispatch(server, raw, m, c.Request.Query, body, c.Request.Headers.ContainsKey("X-Client-Version"));
        // A resource the seed's "wrapped" names answers in its envelope: the answer (none: null) under the envelope's field.
        return envelope == null ? answer : Results.Json(new JsonObject { [envelope] = answer is IValueHttpResult { Value: var v } ? JsonSerializer.SerializeToNode(v, json) : null }, json);
    }
}

// The media server's own routes (MediaAPI), over the "Media" records of the store.
IResult Media(string b, List<string> p, string m, IQueryCollection q, JsonNode? body)
{
    var verb = p.FirstOrDefault() ?? "";
    var media = Records("Media");
    if (m == "POST" && ci.Equals(verb, "Base64") && body is JsonObject o)
        return Results.Json(NewMedia(b, S(o["FileName"]) is { Length: > 0 } n ? n : "file", S(o["MimeType"]) ?? "application/octet-stream",
            Convert.FromBase64String(S(o["Base64"]) ?? ""), q["app"].FirstOrDefault(), S(o["Note"]), S(o["MediaTypeId"])), json);
    if (m == "GET" && ci.Equals(verb, "Download") && p.Count > 1 && files.TryGetValue(p[1], out var bytes))
        return Results.File(bytes, S(media.FirstOrDefault(r => Same(S(r["Id"]), p[1]))?["MimeType"]) ?? "application/octet-stream");
    if (m == "GET" && ci.Equals(verb, "FindByUrl"))
        return One(media.FirstOrDefault(r => ci.Equals(S(r["Url"]), q["Url"].ToString())));
    if (m == "POST" && ci.Equals(verb, "GetMultipleMedias"))
    {
        var wanted = new[] { "Ids", "Urls" }.SelectMany(k => body?[k] as JsonArray ?? []).Select(S).ToList();
        return Results.Json(media.Where(r => wanted.Any(w => Same(w, S(r["Id"])) || ci.Equals(w, S(r["Url"])))).ToList(), json);
    }
    if (m == "DELETE" && ci.Equals(verb, "Url"))
    {
        var gone = media.FirstOrDefault(r => ci.Equals(S(r["Url"]), S(body?["Url"])));
        if (gone != null) { media.Remove(gone); files.Remove(S(gone["Id"])!); }
        return One(gone);
    }
    if (m == "DELETE" && p.Count == 1) files.Remove(p[0]);
    if (ci.Equals(verb, "Find")) p.RemoveAt(0);
    return Dispatch("media", p.Prepend("Media").ToList(), m, q, body);
}

JsonObject NewMedia(string b, string name, string mime, byte[] bytes, string? app, string? note, string? mediaTypeId)
{
    var id = Guid.NewGuid().ToString();
    var now = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
    var url = $"{b}/media/Download/{id}/{Uri.EscapeDataString(name)}";
    var rec = new JsonObject(nodeOpts)
    {
        ["Id"] = id, ["RowDate"] = now, ["Name"] = name, ["MimeType"] = mime, ["MediaTypeId"] = int.TryParse(mediaTypeId, out var t) ? t : 0,
        ["PublicUrl"] = url, ["Size"] = Math.Round(bytes.Length / 1048576m, 4), ["Path"] = $"{app ?? "media"}/{id}/{name}", ["App"] = app ?? "media",
        ["Url"] = url, ["UploadDate"] = now, ["UploadBy"] = "", ["Note"] = note ?? "", ["Active"] = true, ["ExtDataString"] = ""
    };
    lock (gate) { Records("Media").Add(rec); files[id] = bytes; }
    return rec;
}

// The generic store. {res} is one path segment (the entity name); {res}/{id}, {res}/{id}/CanRemove, {res}/List,
// {res}/IsExists... address its records; {res}/{code} and {res}/{field}/{value} find by Code or by a field; any
// other route keeps what was last posted (or put) to it.
IResult Dispatch(string server, List<string> raw, string m, IQueryCollection q, JsonNode? body, bool client = true)
{
    // A resource the seed holds as "{server}:{res}" is that server's own (DI's look-ups: their groups and numbers are
    // not the core's; DI's transformers: their fields are not the core's); the other servers share one store.
    if (raw.Count > 0 && store.ContainsKey($"{server}:{raw[0]}")) raw[0] = $"{server}:{raw[0]}";
    var key = string.Join('/', raw);
    if (m == "GET" && raw.Count == 3 && !IsId(raw[1]) && !routes.ContainsKey(key) && store.TryGetValue(raw[0], out var byField))
    {
        // A Get… verb that names no field finds by the record's Key (Setting/GetNotifiSetting/500: the setting of key 500);
        // a FindBy{X} verb by its field X (Consumer/FindByCode/{code}: the consumer of that code, else none).
        var field = new[] { raw[1], raw[1] + "Id", raw[1].StartsWith("Get", StringComparison.OrdinalIgnoreCase) ? "Key" : raw[1].StartsWith("FindBy", StringComparison.Ordinal) ? raw[1][6..] : raw[1] }
            .FirstOrDefault(n => byField.Any(r => r.ContainsKey(n)));
        if (field != null) return One(byField.FirstOrDefault(r => Same(S(r[field]), raw[2]) || Same(S(r[field]), EnumValue(raw[0], field, raw[2]))));
    }
    // A place's children at a level (GET Location/{level}/{parentCode}: the address picker's provinces of KH, a province's districts by its numeric code): the records
    // of that ParentCode whose …Level is the number.
    if (m == "GET" && raw.Count == 3 && int.TryParse(raw[1], out _) && store.TryGetValue(raw[0], out var places) && places.Any(r => r.ContainsKey("ParentCode")))
        return Results.Json(places.Where(r => ci.Equals(S(r["ParentCode"]), raw[2]) && r.Any(kv => kv.Key.EndsWith("Level") && Same(S(kv.Value), raw[1]))).ToList(), json);
    // A place's line (GET Location/AncestorOf/{code}: the page reselects a saved place): the record of that Code, then each
    // parent by its ParentCode up to the top. The code after the greatest Code of a ParentCode (GET Location/MaxCodeOf/{code}:
    // the new code of a place moved there), its trailing number plus one; none: no answer.
    if (m == "GET" && raw.Count == 3 && raw[1] is "AncestorOf" or "MaxCodeOf" && store.TryGetValue(raw[0], out var line) && line.Any(r => r.ContainsKey("ParentCode")))
    {
        var up = new List<JsonObject>();
        for (var x = line.FirstOrDefault(r => ci.Equals(S(r["Code"]), raw[2])); x != null && !up.Contains(x); x = line.FirstOrDefault(r => ci.Equals(S(r["Code"]), S(x["ParentCode"])))) up.Add(x);
        var max = line.Where(r => ci.Equals(S(r["ParentCode"]), raw[2])).Select(r => S(r["Code"]) ?? "").Order(StringComparer.Ordinal).LastOrDefault();
        return raw[1] == "AncestorOf" ? Results.Json(up, json) : One(max == null ? null : Regex.Replace(max, @"\d+$", d => (long.Parse(d.Value) + 1).ToString().PadLeft(d.Value.Length, '0')));
    }
    // {res}/GetBy{X}/{xId}/{yId} (DI's QuarterReportRun/GetByQuarterReport/{table}/{run}): the {res} record of that {X}Id
    // and {Y}Id, Y the stored resource {res} ends with (ReportRun); the server keeps one a table and run, so it is made
    // (status 0) when first asked for.
    if (m == "GET" && raw.Count == 4 && raw[1].StartsWith("GetBy", StringComparison.Ordinal) && IsId(raw[2]) && IsId(raw[3])
        && store.Keys.Where(k => raw[0].Length > k.Length && raw[0].EndsWith(k, StringComparison.OrdinalIgnoreCase) && char.IsUpper(raw[0][^k.Length])).MaxBy(k => k.Length) is { } owner)
    {
        var (x, y) = (raw[1][5..] + "Id", owner + "Id");
        return One(Records(raw[0]).FirstOrDefault(r => Same(S(r[x]), raw[2]) && Same(S(r[y]), raw[3]))
            ?? Upsert(Records(raw[0]), new JsonObject(nodeOpts) { ["Id"] = 0, [x] = long.Parse(raw[2]), [y] = long.Parse(raw[3]), ["RefNo"] = "", ["Note"] = "" }, null));
    }
    var p = raw.ToList();
    var verb = p.Count > 1 && verbs.Contains(p[^1], ci) ? p[^1].ToLowerInvariant() : "";
    if (verb != "") p.RemoveAt(p.Count - 1);
    var id = p.Count > 1 && IsId(p[^1]) ? p[^1] : null;
    if (id != null) p.RemoveAt(p.Count - 1);
    // A PUT {res}/{Verb}/{code} (Location/Update/{code}: the old code, the body the edited place) replaces the record of that Code.
    if ((p.Count == 2 && m is "GET" or "DELETE" || p.Count == 3 && m == "PUT") && id == null && verb == "" && store.TryGetValue(p[0], out var byCode)
        && byCode.FirstOrDefault(r => ci.Equals(S(r["Code"]), p[^1])) is { } coded)
    {
        id = S(coded["Id"]);
        p.RemoveRange(1, p.Count - 1);
    }
    // An inquiry by codes (POST {res}/{name} of a Codes list, or of a list of items with a Code) answers one record a
    // code (a code asked twice: once), in order: the stored record holding that Code, else the code alone with Id 0.
    if (m == "POST" && p.Count == 2 && id == null && verb == "" && CodesOf(body) is { } codes)
        return Results.Json(codes.Distinct(ci).Select(c => Clone(Records(p[0]).FirstOrDefault(r => ci.Equals(S(r["Code"]), c))) ?? new JsonObject { ["Code"] = c, ["Id"] = 0 }).ToList(), json);
    // The report server's dynamic procedure (POST Report/ReportDynamic { Report, JsonParam }) answers the records stored
    // under the procedure's name, as a JSON text (the client reads a string and parses it); one stored record of lists
    // only (a statistic's tables) is the answer itself. ReportDynamicStream answers them as the body (the client
    // downloads it to a file and reads it; nothing stored: an empty body, read as an empty result), and keeps the call.
    if (m == "POST" && raw.Count == 2 && raw[1].StartsWith("ReportDynamic", StringComparison.OrdinalIgnoreCase) && body is JsonObject call && S(call["Report"]) is { Length: > 0 } proc)
    {
        var rows = Records(proc);
        JsonNode answer = rows is [var one] && one.All(kv => kv.Key == "Id" || kv.Value is JsonArray) ? one : new JsonArray(rows.Select(Clone).ToArray());
        if (!ci.Equals(raw[1], "ReportDynamicStream")) return Results.Json(answer.ToJsonString(json), json);
        routes[key] = body;
        return rows.Count == 0 ? Results.NoContent() : Results.Json(answer, json);
    }
    // A client's date's day (DateOf).
    DateTime Day(JsonNode? n) => DateOf(S(n)).Date;
    // A billing's reading sheet: when its cycle holds stored installations, its cycle's name and a line a meter line
    // (InstallationMeter) of them: the installation's number, customer, box and reading position, the meter's code (mc, else
    // its Serial), multiplier and digits, the previous reading (the Current of the last reading kept for another billing,
    // else the meter line's PreviousReading) and the reading kept for this billing (its Id, Current, usage as Total, IsRead);
    // else the sheet the route holds for that billing (none: null). A line whose kept reading the cycle's EditRule flags
    // takes its Message and EditStatus NeedEdit: a usage ((Current - Previous) x Multiplier) below 0, or outside MinPercent..
    // MaxPercent of its usual usage (Estimated: the mean usage of the meter line's last LastMonthHistory readings kept for
    // other billings; none without a rule), with the Estimated, Highest and Lowest usage and the dates read (PreviousDate: the last of those
    // readings', else the meter line's lrd, else the billing's StartUseDate).
    JsonObject? Sheet(string? billingId)
    {
        var billing = Records("Billing").FirstOrDefault(b => Same(S(b["Id"]), billingId)) ?? new JsonObject();
        var lines = Records("Installation").Where(i => !Blank(S(billing["BillingCycleId"])) && Same(S(i["BillingCycleId"]), S(billing["BillingCycleId"])))
            .SelectMany(i => Records("InstallationMeter").Where(x => Same(S(x["InstallationId"]), S(i["Id"]))).Select(x => (Installation: i, Line: x))).ToList();
        var sheet = lines.Count == 0 ? (routes.GetValueOrDefault("BillingReport/PrintReading") as JsonArray ?? []).OfType<JsonObject>().Where(s => Same(S(s["BillingId"]), billingId)).Select(s => (JsonObject)Clone(s)!).FirstOrDefault()
            : new JsonObject
            {
                ["BillingId"] = billing["Id"]!.DeepClone(), ["BillingCycleId"] = billing["BillingCycleId"]?.DeepClone(), ["PrintBy"] = who, ["PrintDate"] = DateTime.Now.ToString("s"),
                ["BillingCycle"] = S(Related(billing, "BillingCycle", S(billing["BillingCycleId"]))?["Name"]), ["ScheduleDate"] = billing["EndUseDate"]?.DeepClone(),
                ["Items"] = new JsonArray(lines.Select(l =>
                {
                    var readings = Records("Reading").Where(r => Same(S(r["InstallationMeterId"]), S(l.Line["Id"]))).ToList();
                    var (kept, meter) = (readings.LastOrDefault(r => Same(S(r["BillingId"]), S(billing["Id"]))), Related(l.Line, "Meter", S(l.Line["mid"])) ?? new JsonObject());
                    var line = new JsonObject
                    {
                        ["Id"] = kept?["Id"]?.DeepClone() ?? 0, ["InstallationId"] = l.Installation["Id"]!.DeepClone(), ["Position"] = l.Installation["ReadingPosition"]?.DeepClone() ?? 0,
                        ["InstallationMeterId"] = l.Line["Id"]!.DeepClone(), ["InstallationNo"] = l.Installation["Code"]?.DeepClone(), ["CustomerId"] = l.Installation["CustomerId"]?.DeepClone(),
                        ["CustomerName"] = S(Related(l.Installation, "Customer", S(l.Installation["CustomerId"]))?["Name"]), ["CurrencyId"] = l.Installation["CurrencyId"]?.DeepClone(), ["BoxCode"] = l.Installation["BoxCode"]?.DeepClone(),
                        ["MeterCode"] = S(l.Line["mc"]) is { Length: > 0 } code ? code : meter["Serial"]?.DeepClone(), ["MeterSerial"] = meter["Serial"]?.DeepClone(),
                        ["Multiplier"] = Num(l.Line["mult"]) is 0 ? 1 : Num(l.Line["mult"]), ["ReadingDigit"] = meter["ReadingDigit"]?.DeepClone(), ["DecimalDigit"] = meter["DecimalDigit"]?.DeepClone(),
                        ["Previous"] = readings.LastOrDefault(r => r != kept)?["Current"]?.DeepClone() ?? Num(l.Line["PreviousReading"]), ["Current"] = kept?["Current"]?.DeepClone() ?? 0,
                        ["IsRead"] = kept != null, ["Status"] = l.Line["insmst"]?.DeepClone() ?? 1, ["ReadingBy"] = kept?["ReadBy"]?.DeepClone() ?? "", ["InputBy"] = kept?["InputBy"]?.DeepClone() ?? "", ["LastReadDate"] = l.Line["lrd"]?.DeepClone()
                    };
                    foreach (var unset in line.Where(kv => kv.Value is null).Select(kv => kv.Key).ToList()) line.Remove(unset); // the client's numbers take no null
                    return (JsonNode)line;
                }).ToArray())
            };
        var cycle = Records("BillingCycle").FirstOrDefault(c => Same(S(c["Id"]), S(sheet?["BillingCycleId"]))) ?? new JsonObject();
        var rule = Related(cycle, "EditRule", S(cycle["EditRuleId"])) ?? new JsonObject();
        foreach (var line in (sheet?["Items"] as JsonArray ?? []).OfType<JsonObject>())
        {
            var readings = Records("Reading").Where(r => Same(S(r["InstallationMeterId"]), S(line["InstallationMeterId"]))).ToList();
            if (readings.LastOrDefault(r => Same(S(r["BillingId"]), billingId)) is not { } kept) continue;
            var history = readings.Where(r => !Same(S(r["BillingId"]), billingId)).TakeLast(Math.Max(1, (int)Num(rule["LastMonthHistory"]))).ToList();
            var (used, estimated) = (Usage(kept), history.Count == 0 || rule.Count == 0 ? 0 : history.Average(Usage));
            var (highest, lowest) = (estimated * Num(rule["MaxPercent"]) / 100, estimated * Num(rule["MinPercent"]) / 100);
            line["Total"] = used;
            var message = used < 0 ? "Negative usage" : estimated > 0 && used > highest ? "Above the highest usage" : estimated > 0 && used < lowest ? "Below the lowest usage" : null;
            if (message == null) continue;
            (line["Message"], line["EditStatus"], line["Estimated"], line["Highest"], line["Lowest"], line["CurrentDate"]) =
                (message, long.Parse(EnumValue("Reading", "EditStatus", "NeedEdit")!), estimated, highest, lowest, kept["ReadDate"]?.DeepClone());
            line["PreviousDate"] = (history.LastOrDefault()?["ReadDate"] ?? line["LastReadDate"] ?? billing["StartUseDate"])?.DeepClone();
        }
        return sheet;
    }
    // A reading sheet (POST BillingReport/PrintReading { BillingIds, EditStatus }): the sheet (Sheet) of each billing asked;
    // with EditStatus Edit, only its lines whose reading needs editing (a Message).
    if (m == "POST" && ci.Equals(key, "BillingReport/PrintReading") && body?["BillingIds"] is JsonArray billingIds)
    {
        var sheets = billingIds.Select(i => Sheet(S(i))).OfType<JsonObject>().ToList();
        if (Same(S(body["EditStatus"]), EnumValue("Reading", "EditStatus", "Edit")))
            foreach (var sheet in sheets) sheet["Items"] = new JsonArray(sheet["Items"]!.AsArray().Where(l => l?["Message"] != null).Select(Clone).ToArray());
        return Results.Json(sheets, json);
    }
    // The reports of a reading sheet (POST BillingReport/PrintReadingReport { BillingIds }, and its edit list PrintEditReport):
    // one a billing asked that has a sheet (Sheet), with its installations (the first line of each) and its lines as their
    // meters, of its lines (the edit list: of those needing editing, with their Message, usual usage, dates and days), and
    // their counts (the edit list's TotalInstallation: of the whole sheet); ScheduleDate the sheet's day.
    if (m == "POST" && raw.Count == 2 && ci.Equals(raw[0], "BillingReport") && raw[1] is "PrintReadingReport" or "PrintEditReport" && body?["BillingIds"] is JsonArray reported)
    {
        var edit = raw[1] == "PrintEditReport";
        JsonObject Pick(JsonObject l, params string[] names) => new(names.Where(n => l[n] != null).Select(n => KeyValuePair.Create(n, n is "Multiplier" or "Previous" or "Current" or "Total" ? S(l[n]) : l[n]!.DeepClone())));
        return Results.Json(reported.Select(i => Sheet(S(i))).OfType<JsonObject>().Select(sheet =>
        {
            var all = sheet["Items"]!.AsArray().OfType<JsonObject>().ToList();
            var lines = edit ? all.Where(l => l["Message"] != null).ToList() : all;
            var installations = lines.GroupBy(l => S(l["InstallationId"])).Select(g => g.First()).ToList();
            var report = new JsonObject
            {
                ["BillingId"] = sheet["BillingId"]?.DeepClone(), ["BillingCycleId"] = sheet["BillingCycleId"]?.DeepClone(), ["BillingCycle"] = sheet["BillingCycle"]?.DeepClone(),
                ["TotalCustomer"] = lines.Select(l => S(l["CustomerId"]) ?? S(l["CustomerName"])).Distinct().Count(), ["TotalInstallation"] = all.Select(l => S(l["InstallationId"])).Distinct().Count(),
                ["TotalMeter"] = lines.Count, ["TotalRegister"] = lines.Count, ["TotalBox"] = lines.Select(l => S(l["BoxCode"])).Where(b => !string.IsNullOrEmpty(b)).Distinct().Count(),
                ["ScheduleDate"] = Day(sheet["ScheduleDate"]) is var day && day > DateTime.MinValue ? day.ToString("yyyy-MM-dd") : "",
                ["Installations"] = new JsonArray(installations.Select(l => (JsonNode)Pick(l, "InstallationId", "InstallationNo", "InstallationType", "CustomerName", "CustomerType", "Position", "CurrencyId")).ToArray()),
                ["InstallationMeters"] = new JsonArray(lines.Select(l =>
                {
                    var meter = Pick(l, "InstallationId", "InstallationMeterId", "MeterCode", "Multiplier", "Previous", "Current", "Total", "Message", "PreviousDate", "CurrentDate");
                    if (edit) (meter["EstimatedString"], meter["HightestString"], meter["LowestString"], meter["TotalDays"]) = (S(l["Estimated"]), S(l["Highest"]), S(l["Lowest"]), ((Day(l["CurrentDate"]) - Day(l["PreviousDate"])).Days).ToString());
                    return (JsonNode)meter;
                }).ToArray())
            };
            if (edit) (report["TotalEditInstallation"], report["ReadyBy"]) = (installations.Count, who);
            return report;
        }), json);
    }
    // A billing's default schedules (GET {res}/DefaultSchedule?cycleIds=…: Billing) answer one a cycle ({res}Cycle) asked, from
    // its stored records: FromDate the day after its last {res}'s EndUseDate, else its StartDate; PlanDate and ToDate its
    // next date: the first day after that end on which a plan puts its group ({res}PlanDetail's PlanDate, as Billing Center
    // lists it), else its NextDate.
    if (m == "GET" && raw.Count == 2 && raw[1] == "DefaultSchedule" && store.TryGetValue(raw[0] + "Cycle", out var scheduled))
        return Results.Json(Query(q).Where(k => ci.Equals(k.Key, "cycleIds")).SelectMany(k => k.Values).Select(i => scheduled.FirstOrDefault(c => Same(S(c["Id"]), i))).OfType<JsonObject>().Select(cycle =>
        {
            var end = Day(Records(raw[0]).LastOrDefault(b => Same(S(b[raw[0] + "CycleId"]), S(cycle["Id"])))?["EndUseDate"]);
            var next = Records(raw[0] + "PlanDetail").Where(d => Same(S(d[raw[0] + "CycleGroupId"]), S(cycle[raw[0] + "CycleGroupId"])) && Day(d["PlanDate"]) > end)
                .Select(d => Day(d["PlanDate"])).DefaultIfEmpty(Day(cycle["NextDate"])).Min();
            var (schedule, from) = (new JsonObject { [raw[0] + "CycleId"] = cycle["Id"]!.DeepClone() }, end > DateTime.MinValue ? end.AddDays(1) : Day(cycle["StartDate"]));
            if (from > DateTime.MinValue) schedule["FromDate"] = from.ToString("s"); // the client's dates take no null
            if (next > DateTime.MinValue) (schedule["PlanDate"], schedule["ToDate"]) = (next.ToString("s"), next.ToString("s"));
            return schedule;
        }), json);
    // {res}/Max (BillingPlanDetail/Max: the ordering of a group put on a day) answers its records' highest Ordering + 1 (none: 1).
    if (m == "GET" && raw.Count == 2 && raw[1] == "Max")
        return Results.Json((long)Records(raw[0]).Select(r => Num(r["Ordering"])).DefaultIfEmpty(0).Max() + 1, json);
    // The billings in a plan's days (GET {res}/{X}In{Y}: BillingPlan/BillingInPlanDetail, X Billing, the {res}'s parts {X}{Y}):
    // a row a cycle ({X}Cycle) for each part that puts its group ({X}CycleGroupId) on a day of its {res}, and for each cycle
    // billed that no part puts on a day (its {X}{Y}Id 0): its code and name, group, installations (those stored in it, else
    // its own count) and branch, the part's Id and day (NextDate), and its last {X}'s Id, dates, last print and status (none: Ready),
    // invoices (TotalInvoice; none stored: its own count), those not printed yet (TotalNotPrintInvoice: no LastPrintDate)
    // and sheet's lines not read (PendingRead) and to edit (PendingEdit); those matching the query (a part's: its {X}{Y}Id).
    if (m == "GET" && raw.Count == 2 && Regex.Match(raw[1], "^([A-Z][a-z]+)In([A-Z].*)$") is { Success: true } named && store.TryGetValue(named.Groups[1].Value + "Cycle", out var cycles))
    {
        var (x, rows) = (named.Groups[1].Value, new List<JsonObject>());
        foreach (var cycle in cycles)
        {
            var last = Records(x).LastOrDefault(b => Same(S(b[x + "CycleId"]), S(cycle["Id"])));
            var parts = Records(x + named.Groups[2].Value).Where(d => Same(S(d[x + "CycleGroupId"]), S(cycle[x + "CycleGroupId"])) && Records(raw[0]).FirstOrDefault(r => Same(S(r["Id"]), S(d[raw[0] + "Id"]))) is { } plan
                && Day(plan["FromDate"]) <= Day(d["PlanDate"]) && Day(d["PlanDate"]) <= Day(plan["ToDate"])).Select(d => (JsonObject?)d).ToList();
            if (parts.Count == 0 && last != null) parts.Add(null);
            foreach (var part in parts)
            {
                var row = new JsonObject
                {
                    ["Id"] = last?["Id"]?.DeepClone() ?? 0, [x + "CycleId"] = cycle["Id"]!.DeepClone(), [x + "CycleName"] = $"{S(cycle["Code"])} {S(cycle["Name"])}".Trim(),
                    ["GroupId"] = cycle[x + "CycleGroupId"]?.DeepClone(), ["GroupName"] = S(Related(cycle, x + "CycleGroup", S(cycle[x + "CycleGroupId"]))?["Name"]) ?? "",
                    ["TotalInstallation"] = Records("Installation").Count(i => Same(S(i[x + "CycleId"]), S(cycle["Id"]))) is > 0 and var n ? n : Num(cycle["TotalInstallation"]),
                    ["BranchId"] = cycle["BranchId"]?.DeepClone(), [x + named.Groups[2].Value + "Id"] = part?["Id"]?.DeepClone() ?? 0,
                    ["NextDate"] = part?["PlanDate"]?.DeepClone(), ["FromDate"] = last?["StartUseDate"]?.DeepClone(), ["ToDate"] = last?["EndUseDate"]?.DeepClone(),
                    ["LastPrintInvoiceDate"] = last?["LastPrintInvoiceDate"]?.DeepClone(), ["LastPrintInvoiceBy"] = last?["LastPrintInvoiceBy"]?.DeepClone(),
                    ["Status"] = last?["Status"]?.DeepClone() ?? long.Parse(EnumValue(x, "Status", "Ready") ?? "1")
                };
                var lines = (last == null ? null : Sheet(S(last["Id"])))?["Items"] as JsonArray ?? [];
                var billed = Invoices(x + "Id", last?["Id"], last?["TotalInvoice"]);
                (row["TotalInvoice"], row["TotalNotPrintInvoice"], row["PendingRead"], row["PendingEdit"]) = (billed.All, billed.NotPrinted,
                    lines.Count(l => S(l?["IsRead"]) != "true"), lines.Count(l => l?["Message"] != null));
                foreach (var unset in row.Where(kv => kv.Value is null).Select(kv => kv.Key).ToList()) row.Remove(unset); // the client's dates take no null
                rows.Add(row);
            }
        }
        return List(server, key, rows, Query(q));
    }
    // {res}/Include{Part} (CounterType/IncludeDetail) lists the resource's records with their parts, as stored.
    if (m == "GET" && raw.Count == 2 && raw[1].StartsWith("Include", StringComparison.OrdinalIgnoreCase))
        return List(server, raw[0], Records(raw[0]), Query(q));
    // The days a due date rule counts (GET {res}/WorkdaysAndHolidays?StartDate=&{res}Ids=: DueDateRule's): for each stored
    // rule of those Ids, a day row (DayRow, as a due date counts them) of each day after StartDate up to its ToDate, the day
    // its TotalDay is reached, counting work days (all days where it IsHolidayIncluded).
    if (m == "GET" && raw.Count == 2 && raw[1] == "WorkdaysAndHolidays")
        return Results.Json(Records(raw[0]).Where(r => q[raw[0] + "Ids"].Any(i => Same(i, S(r["Id"])))).Select(r =>
        {
            var (day, days, counted) = (DateOf(q["StartDate"]), new JsonArray(), 0);
            while (counted < Num(r["TotalDay"]))
            {
                days.Add(DayRow(day = day.AddDays(1), true));
                if (S(r["IsHolidayIncluded"]) == "true" || Same(S(days[^1]!["Status"]), EnumValue("HolidayView", "Status", "WorkDay"))) counted++;
            }
            return new JsonObject { [raw[0] + "Id"] = r["Id"]!.DeepClone(), [raw[0]] = Clone(r), ["FromDate"] = DateOf(q["StartDate"]).ToString("s"), ["ToDate"] = day.ToString("s"), ["Holidays"] = days };
        }).ToList(), json);
    // A calendar of {res} (GET {res}/{res}View?FromDate=&ToDate=: Holiday/HolidayView): a day row (DayRow) a day.
    if (m == "GET" && raw.Count == 2 && raw[1] == raw[0] + "View")
        return Results.Json(Enumerable.Range(0, Math.Max(0, (DateOf(q["ToDate"]) - DateOf(q["FromDate"])).Days + 1)).Select(n => DayRow(DateOf(q["FromDate"]).AddDays(n), false)).ToList(), json);
    // A blank {res} (GET {res}/GetBlank{res}?branchId=: BillingPlan's) of that branch, from the day after the branch's last
    // {res} ends (none: the current month's first) to that month's end.
    if (m == "GET" && raw.Count == 2 && raw[1] == "GetBlank" + raw[0])
    {
        var last = Records(raw[0]).Where(r => Same(S(r["BranchId"]), q["branchId"])).MaxBy(r => DateOf(S(r["ToDate"])));
        var from = last != null ? DateOf(S(last["ToDate"])).AddDays(1) : DateTime.Today.AddDays(1 - DateTime.Today.Day);
        return Results.Json(new JsonObject { ["Id"] = 0, ["BranchId"] = Num(JsonValue.Create(q["branchId"].ToString())), ["Name"] = "", ["FromDate"] = from.ToString("s"),
            ["ToDate"] = from.AddDays(1 - from.Day).AddMonths(1).AddDays(-1).ToString("s"), ["IsClosed"] = false, ["Note"] = "", ["Details"] = new JsonArray(), ["Active"] = true }, json);
    }
    // Printed invoices (POST {res}/ReportInvoiceByBilling { BillingIds, InvoiceIds, IgnoredInvoiceZeroAmount }): the stored
    // invoices of those billings or Ids (none of zero amount where asked), in reading order, each as its printed row: its
    // number, consumer and customer, dates and days, amounts (to pay: less its PaidAmount), branch, consumption and reading
    // position, its lines (InvoiceDetail) as Details and the consumer's earlier invoices, newest first, as Histories. A print
    // (RecordInBilling; not the preview) keeps them as printed (LastPrintDate), which Billing Center's row counts, and the
    // billings asked keep its date and the signed-in user (LastPrintInvoiceDate, LastPrintInvoiceBy), which their rows show.
    if (m == "POST" && raw.Count == 2 && raw[1] == "ReportInvoiceByBilling" && body is JsonObject print)
    {
        bool Asked(string list, JsonNode? id) => (print[list] as JsonArray ?? []).Any(i => Same(S(i), S(id)));
        var invoices = Records("Invoice").Where(v => (Asked("BillingIds", v["BillingId"]) || Asked("InvoiceIds", v["Id"])) && !(S(print["IgnoredInvoiceZeroAmount"]) == "true" && Num(v["TotalAmount"]) == 0));
        if (S(print["RecordInBilling"]) == "true")
        {
            var now = DateTime.Now.ToString("s");
            foreach (var printed in invoices) printed["LastPrintDate"] = now;
            foreach (var printed in Records("Billing").Where(b => Asked("BillingIds", b["Id"]))) (printed["LastPrintInvoiceDate"], printed["LastPrintInvoiceBy"]) = (now, who);
        }
        return Results.Json(invoices.Select(v =>
        {
            var (consumer, installation, branch) = (Related(v, "Consumer", S(v["ConsumerId"])), Related(v, "Installation", S(v["InstallationId"])), Related(v, "Branch", S(v["BranchId"])));
            var customer = Related(consumer ?? new JsonObject(), "Customer", S(consumer?["CustomerId"] ?? installation?["CustomerId"]));
            var (id, start, end) = (S(v["Id"]), DateOf(S(v["StartUseDate"])), DateOf(S(v["EndUseDate"])));
            return new JsonObject
            {
                ["InvoiceId"] = id, ["InvoiceStatus"] = Num(v["InvoiceStatus"]), ["InvoiceTitle"] = S(v["Title"]), ["InvoiceNo"] = S(v["InvoiceNo"]), ["CustomerCode"] = S(customer?["Code"]) ?? "",
                ["ConsumerId"] = Num(v["ConsumerId"]), ["ConsumerCode"] = S(consumer?["Code"]) ?? "", ["CustomerName"] = S(customer?["Name"] ?? consumer?["Name"]) ?? "",
                ["BillingAddress"] = S(customer?["AddressText"]) ?? "", ["CustomerType"] = S(Related(customer ?? new JsonObject(), "CustomerType", S(customer?["CustomerTypeId"] ?? installation?["CustomerTypeId"]))?["Name"]) ?? "",
                ["InvoiceDate"] = DateOf(S(v["InvoiceDate"])).ToString("s"), ["StartUseDate"] = start.ToString("s"), ["EndUseDate"] = end.ToString("s"), ["TotalDays"] = Math.Max(0, (end - start).Days + 1),
                ["InvoiceAmount"] = Num(v["TotalAmount"]), ["TotalAmount"] = Num(v["TotalAmount"]), ["AmountToPay"] = Num(v["TotalAmount"]) - Num(v["PaidAmount"]), ["PaidAmount"] = Num(v["PaidAmount"]), ["DueDate"] = DateOf(S(v["DueDate"])).ToString("s"),
                ["PrintingPosition"] = Num(installation?["ReadingPosition"]), ["BranchId"] = Num(v["BranchId"]), ["BranchName"] = S(branch?["Name"]) ?? "", ["BranchAddress"] = S(branch?["AddressText"]) ?? "",
                ["BranchPhone"] = S(branch?["Phone"]) ?? "", ["MeterConsumption"] = Num(v["Consumption1"]),
                ["Details"] = new JsonArray(Records("InvoiceDetail").Where(d => Same(S(d["InvoiceId"]), id)).Select(d => { var o = (JsonObject)Clone(d)!; (o["InvoiceId"], o["ItemPageNumber"]) = (id, 1); return (JsonNode)o; }).ToArray()),
                ["Histories"] = new JsonArray(Records("Invoice").Where(h => Same(S(h["ConsumerId"]), S(v["ConsumerId"])) && Num(h["Id"]) < Num(v["Id"])).Reverse().Select((h, n) => (JsonNode)new JsonObject
                    { ["InvoiceId"] = id, ["GroupNo"] = n + 1, ["InvoiceNo"] = S(h["InvoiceNo"]), ["InvoiceDate"] = S(h["InvoiceDate"]), ["Consumption"] = Num(h["Consumption1"]), ["TotalAmount"] = Num(h["TotalAmount"]) }).ToArray())
            };
        }).OrderBy(r => Num(r["PrintingPosition"])).ToList(), json);
    }
    // A debt history (GET {res}/DebtHistories?{res}Id=&FromDate=&ToDate=: a consumer's) of a {res} holding stored invoices,
    // of those and its receipts: each invoice a Debt of its TotalAmount, each receipt Paid less its Amount and due on the
    // client's unset date, 1900-01-01 (the seed's "enums" for ConsumerHistory.RefType), with the Balance run from the
    // first; those within the dates (unset: all), newest first (the payment dialog reads the first row's balance as the
    // last). With none stored: the rows the route holds.
    if (m == "GET" && raw.Count == 2 && raw[1] == "DebtHistories" && new[] { "Invoice", "Receipt" }.SelectMany(Records).Where(x => Same(S(x[raw[0] + "Id"]), q[raw[0] + "Id"])).ToList() is var entries && entries.Any(x => x.ContainsKey("InvoiceNo")))
    {
        var balance = 0m;
        var rows = entries.Select(x => (Of: x, Date: DateOf(S(x["InvoiceDate"] ?? x["ReceiptDate"])), Row: x.ContainsKey("InvoiceNo")
                ? new JsonObject { ["DebtId"] = Num(x["InvoiceDebtId"]), ["RefNumber"] = S(x["InvoiceNo"]), ["Description"] = S(x["Title"]), ["Amount"] = Num(x["TotalAmount"]), ["RefType"] = "Debt", ["DueDate"] = DateOf(S(x["DueDate"])).ToString("s") }
                : new JsonObject { ["RefNumber"] = S(x["ReceiptNo"]), ["Description"] = S(x["Note"]) ?? "", ["Amount"] = -Num(x["Amount"]), ["RefType"] = "Paid", ["DueDate"] = "1900-01-01T00:00:00", ["CreatedBy"] = S(x["ReceiptBy"]), ["IsReverse"] = S(x["IsReverse"]) == "true" }))
            .OrderBy(e => e.Date).Select((e, n) =>
            {
                (e.Row["Id"], e.Row["RefId"], e.Row[raw[0] + "Id"], e.Row["TransactionDate"], e.Row["Balance"]) = (n + 1, e.Of["Id"]!.DeepClone(), e.Of[raw[0] + "Id"]!.DeepClone(), e.Date.ToString("s"), balance += Num(e.Row["Amount"]));
                (e.Row["RefType"], e.Row["Currency"]) = (long.Parse(EnumValue("ConsumerHistory", "RefType", S(e.Row["RefType"])!)!), S(Related(e.Of, "Currency", S(e.Of["CurrencyId"]))?["Code"]) ?? "");
                e.Row["AccountDivision"] = S(Related(e.Of, "AccountDivision", S(e.Of["AccountDivisionId"]))?["Name"]) ?? "";
                return e;
            }).Where(e => e.Date.Date >= DateOf(q["FromDate"]).Date && (DateOf(q["ToDate"]) == DateTime.MinValue || e.Date.Date <= DateOf(q["ToDate"]).Date)).Reverse().Select(e => e.Row).ToList();
        return List(server, raw[1], rows, Query(q));
    }
    // UserGrant/UserGrantBranchesCompanies?UserId= : the branches granted to the user, every branch of its company as
    // stored (the admin passes every permission check; a branch made on the screen is granted too);
    // UserGrantCompanyBranchesCompanies (the sign-in's branch list) answers that company with them as its AuthorizedBranches,
    // then every other company holding branches with its own (a company made on the screen with its first branch).
    if (m == "GET" && raw.Count == 2 && ci.Equals(raw[0], "UserGrant") && raw[1] is var grant && (ci.Equals(grant, "UserGrantBranchesCompanies") || ci.Equals(grant, "UserGrantCompanyBranchesCompanies"))
        && int.TryParse(q["UserId"], out var uid) && UserById(uid) is { } user)
    {
        var granted = Records("Branch").Where(b => Same(S(b["CompanyId"]), S(user["Company"]?["Id"]))).ToList();
        if (ci.Equals(grant, "UserGrantBranchesCompanies")) return Results.Json(granted, json);
        var company = (JsonObject)Clone(Records("Company").FirstOrDefault(c => Same(S(c["Id"]), S(user["Company"]?["Id"]))) ?? user["Company"])!;
        company["AuthorizedBranches"] = new JsonArray(granted.Select(Clone).ToArray());
        var others = Records("Company").Where(c => !Same(S(c["Id"]), S(company["Id"]))).Select(c => (JsonObject)Clone(c)!).ToList();
        foreach (var o in others) o["AuthorizedBranches"] = new JsonArray(Records("Branch").Where(b => Same(S(b["CompanyId"]), S(o["Id"]))).Select(Clone).ToArray());
        return Results.Json(new[] { company }.Concat(others.Where(o => o["AuthorizedBranches"]!.AsArray().Count > 0)), json);
    }
    // A GET of {res}/{Other} where Other is a resource holding records (Billing/BillingRun, the runs StartBilling made)
    // lists them as a list model's rows; a row of a {res} (its {res}Id) holding stored invoices or readings counts them: its
    // invoices (TotalInvoice; none stored: its own count), those not printed yet and printed (TotalNotPrintInvoice,
    // TotalPrintInvoice: by LastPrintDate) and its readings (TotalReading1), as Billing Center's row counts them.
    if (m == "GET" && raw.Count == 2 && !routes.ContainsKey(key) && store.TryGetValue(raw[1], out var other) && other.Count > 0)
    {
        JsonObject Counted(JsonObject r)
        {
            var (billed, read) = (Invoices(raw[0] + "Id", r[raw[0] + "Id"], r["TotalInvoice"]), Records("Reading").Count(x => Same(S(x[raw[0] + "Id"]), S(r[raw[0] + "Id"]))));
            if (billed.NotPrinted + billed.Printed + read == 0) return r;
            var row = (JsonObject)Clone(r)!;
            (row["TotalInvoice"], row["TotalNotPrintInvoice"], row["TotalPrintInvoice"], row["TotalReading1"]) = (billed.All, billed.NotPrinted, billed.Printed, read);
            return row;
        }
        return List(server, raw[1], other.Select(Counted).ToList(), Query(q), true);
    }
    // A history's detail ({res}/{X}Detail/{id}, Request/RequestChangeBranchDetail/{id}) with nothing kept there is the
    // {X}History record of that id, as its list shows it, with its lines.
    if (m == "GET" && raw.Count == 3 && IsId(raw[2]) && raw[1].EndsWith("Detail", StringComparison.Ordinal) && !routes.ContainsKey(key)
        && store.TryGetValue(raw[1][..^6] + "History", out var histories) && histories.FirstOrDefault(r => Same(S(r["Id"]), raw[2])) is { } history)
        return Results.Json(Joined(history, raw[1][..^6] + "History"), json);
    // A field of a record by its names ("a.b": b of its object a; "a|b": the first of them that is not blank).
    JsonNode? Field(JsonObject r, string names) => names.Split('|').Select(a => a.Split('.').Aggregate((JsonNode?)r, (x, k) => x is JsonObject xo ? xo[k] : null)).FirstOrDefault(v => !Blank(S(v)));
    // A record's parts ({res}/{id}/{X}s, Installation/{id}/InstallationMeters: the meters InstallationMeterUpdating kept;
    // Installation/{id}/Meters) are the stored X (else {res}X) records of that {res}Id, each also as a list model's row:
    // its values also under the seed's "itemFields" names for that resource (a meter line's mid: MeterId; "a.b" and "a|b" as a
    // form's fields), then joined. An account the record owns (the seed's "owned": Installation/{id}/Consumers) is the X its {X}Id names.
    JsonObject Part(JsonObject r, string partRes)
    {
        var row = (JsonObject)Clone(r)!;
        foreach (var (from, to) in (itemFields.GetValueOrDefault(partRes) ?? []).Where(n => !r.ContainsKey(n.To)))
            if (Field(r, from) is { } v) row[to] = v.DeepClone();
        return row;
    }
    if (m == "GET" && raw.Count == 3 && IsId(raw[1]) && raw[2].EndsWith('s') && !routes.ContainsKey(key) && new[] { raw[2][..^1], raw[0] + raw[2][..^1] }
        .FirstOrDefault(x => store.GetValueOrDefault(x)?.Any(r => r.ContainsKey(raw[0] + "Id")) == true || owned.GetValueOrDefault(raw[0]) == x && store.ContainsKey(x)) is { } partRes)
        return Results.Json(store[partRes].Where(r => Same(S(r[raw[0] + "Id"]), raw[1]) || owned.GetValueOrDefault(raw[0]) == partRes
            && Records(raw[0]).Any(o => Same(S(o["Id"]), raw[1]) && Same(S(o[partRes + "Id"]), S(r["Id"])))).Select(r => Joined(Part(r, partRes), partRes)).ToList(), json);
    // A removal's form ({res}/{id}/Remove{X}List, X being {res}{Y}: Installation/{meterId}/RemoveInstallationMeterList) answers
    // as Readings the parts X of that {Y}Id on its last {res} (that of its latest X), each as a reading of its line: the
    // part's values (as above), its Id as {X}Id, as Previous the Current of the last Reading kept for it, else its
    // PreviousReading; not read yet.
    if (m == "GET" && raw.Count == 3 && IsId(raw[1]) && raw[2].StartsWith("Remove", StringComparison.Ordinal) && raw[2].EndsWith("List", StringComparison.Ordinal)
        && raw[2][6..^4] is var removed && removed.StartsWith(raw[0], StringComparison.Ordinal) && !routes.ContainsKey(key) && store.TryGetValue(removed, out var meterLines))
    {
        var fitted = meterLines.Select(r => Part(r, removed)).Where(r => Same(S(r[removed[raw[0].Length..] + "Id"]), raw[1])).ToList();
        return Results.Json(new JsonObject { ["Readings"] = new JsonArray(fitted.Where(r => Same(S(r[raw[0] + "Id"]), S(fitted.LastOrDefault()?[raw[0] + "Id"]))).Select(r =>
        {
            (r[removed + "Id"], r["Id"], r["Current"], r["IsRead"]) = (r["Id"]!.DeepClone(), 0, 0, false);
            r["Previous"] = Records("Reading").LastOrDefault(x => Same(S(x[removed + "Id"]), S(r[removed + "Id"])))?["Current"]?.DeepClone() ?? Num(r["PreviousReading"]);
            return (JsonNode)r;
        }).ToArray()) }, json);
    }
    // A form of the seed's "forms" ({res}/{Verb}/{ownerId}, or {res}/{ownerId}/{Verb}: Invoice/{id}/AdjustmentReading): each
    // of its lists holds the owner's parts (those whose "where" field is not blank), each part with the form's fields taken
    // from it ("a.b": b of the part's object a; "a|b": the first of them that is not blank; a field found blank is left
    // out); the form holds the owner's Id under the "by" name (an adjustment's InvoiceId).
    if (m == "GET" && raw.Count == 3 && IsId(raw[^1]) != IsId(raw[1]) && !routes.ContainsKey(key) && forms.GetValueOrDefault(IsId(raw[1]) ? raw[2] : raw[1]) is { } form)
    {
        var (answer, ownerId) = (new JsonObject(), IsId(raw[1]) ? raw[1] : raw[2]);
        foreach (var (list, spec) in form)
            (answer[S(spec!["by"])!], answer[list]) = (Num(JsonValue.Create(ownerId)), new JsonArray(Records(S(spec["of"])!).Where(r => Same(S(r[S(spec["by"])!]), ownerId) && (spec["where"] is null || !Blank(S(r[S(spec["where"])!]))))
                .Select(r => (JsonNode?)new JsonObject(spec["fields"]!.AsObject().Select(f => KeyValuePair.Create(f.Key, Field(r, S(f.Value)!)?.DeepClone())).Where(f => f.Value != null))).ToArray()));
        return Results.Json(answer, json);
    }
    // A GET of {res}/{id}/New{Operation} (the form of an operation on a stored record: Installation/{id}/NewActivating)
    // with nothing kept there answers the record with its related records under the resource's name; the client's
    // model starts the operation's lists (meters, fixed charges) empty.
    if (m == "GET" && raw.Count == 3 && IsId(raw[1]) && raw[2].StartsWith("New", StringComparison.Ordinal) && !routes.ContainsKey(key)
        && Records(raw[0]).FirstOrDefault(r => Same(S(r["Id"]), raw[1])) is { } subject)
        return Results.Json(new JsonObject { [raw[0]] = WithRelated(subject) }, json);
    // A check of a value ({res}/Validate{X}/{value}: PaymentGatewayOperationVerify/ValidateCheckSum/{sum}, a file's checksum)
    // with nothing kept there answers whether a stored {res} record holds it as its X (the file was saved before).
    if (m == "GET" && raw.Count == 3 && raw[1].StartsWith("Validate", StringComparison.Ordinal) && !routes.ContainsKey(key))
        return Results.Json((store.GetValueOrDefault(raw[0]) ?? []).Any(r => ci.Equals(S(r[raw[1][8..]]), raw[2])), json);
    // A check of what stops an operation on a stored record ({res}/Invalid{X}/{id}: Transformer/InvalidWhenChangeBranch)
    // with nothing kept there answers an empty object: nothing stops it (the client's model starts its lists empty).
    if (m == "GET" && raw.Count == 3 && raw[1].StartsWith("Invalid", StringComparison.Ordinal) && IsId(raw[2]) && !routes.ContainsKey(key)
        && Records(raw[0]).Any(r => Same(S(r["Id"]), raw[2])))
        return Results.Json(new JsonObject(), json);
    // {res}/FindByIds?ids=…&ids=… (Meter/FindByIds: the meters a dialog's lines name) answers the records of those Ids.
    if (m == "GET" && raw.Count == 2 && raw[1] == "FindByIds" && !routes.ContainsKey(key) && store.TryGetValue(raw[0], out var byIds))
        return Results.Json(byIds.Where(r => Query(q).Where(k => ci.Equals(k.Key, "ids")).SelectMany(k => k.Values).Any(v => Same(S(r["Id"]), v))).Select(WithRelated).ToList(), json);
    // A trial run ({res}/Run{X} { Items: [{ Id }], IsTriallRun }: Billing/RunBill, which then bills nothing) is kept as a
    // TrialRun of the records' branch, RunType the verb (by the seed's "enums"), Title their cycles' codes, Result the text of
    // what the run would bill: the records, and a report line a record ({res}Cycle's name, the record's installations, those
    // of its readings to bill as invoices, their usage, the record's dates).
    if (m == "POST" && raw.Count == 2 && raw[1].StartsWith("Run", StringComparison.Ordinal) && S(body?["IsTriallRun"]) == "true" && body?["Items"] is JsonArray tried)
    {
        var ran = Records(raw[0]).Where(r => tried.Any(x => Same(S(x?["Id"]), S(r["Id"])))).ToList();
        var lines = ran.Select(r =>
        {
            var cycle = Related(r, raw[0] + "Cycle", S(r[raw[0] + "CycleId"]));
            var due = Records("Reading").Where(x => Same(S(x[raw[0] + "Id"]), S(r["Id"])) && Blank(S(x["InvoiceId"]))).ToList();
            return (JsonNode)new JsonObject
            {
                ["bId"] = r["Id"]!.DeepClone(), ["bcId"] = r[raw[0] + "CycleId"]?.DeepClone(), ["bcName"] = S(cycle?["Name"]), ["name"] = S(cycle?["Code"]),
                ["totalIn"] = Num(r["TotalInstallation"]), ["totalInv"] = due.Select(x => S(x["InstallationId"])).Distinct().Count(),
                ["totalC1"] = due.Sum(Usage),
                ["fromDate"] = r["StartUseDate"]?.DeepClone(), ["endUseD"] = r["EndUseDate"]?.DeepClone(), ["bDate"] = r["BillingDate"]?.DeepClone()
            };
        }).ToList();
        var trial = new JsonObject(nodeOpts) { ["Id"] = 0, ["BranchId"] = ran.FirstOrDefault()?["BranchId"]?.DeepClone(), ["RunDate"] = DateTime.Now.ToString("s"), ["Note"] = "",
            ["Title"] = string.Join(",", lines.Select(l => S(l!["name"]))), ["Result"] = new JsonObject { [raw[0] + "s"] = new JsonArray(ran.Select(Clone).ToArray()),
                [raw[0] + "RunReportModel"] = new JsonObject { ["RunDate"] = DateTime.Now.ToString("s"), ["RunBy"] = who, [raw[0] + "Cycles"] = new JsonArray(lines.ToArray()) },
                ["TotalInvoices"] = lines.Sum(l => Num(l!["totalInv"])) }.ToJsonString(json) };
        Status("TrialRun", trial, raw[1]);
        Upsert(Records("TrialRun"), trial, null);
    }
    // {res}/{X}History (Billing/TrialRunHistory) lists the stored X records matching the query as a list model's rows;
    // {res}/Find{X}/{id} (Billing/FindTrialRun/{id}) is the X record of that Id.
    if (m == "GET" && raw.Count == 2 && raw[1].EndsWith("History", StringComparison.Ordinal) && !routes.ContainsKey(key) && store.TryGetValue(raw[1][..^7], out var histed))
        return List(server, raw[1][..^7], histed, Query(q), true);
    if (m == "GET" && raw.Count == 3 && raw[1].StartsWith("Find", StringComparison.Ordinal) && !routes.ContainsKey(key) && store.TryGetValue(raw[1][4..], out var findOf)
        && findOf.FirstOrDefault(r => Same(S(r["Id"]), raw[2])) is { } foundOf)
        return Results.Json(WithRelated(foundOf), json);
    // A POST of a search (a body holding Paging) to {res}/{X}{res} (Installation/BillingInstallation { BillingCycleId, BranchId,
    // BillingId, Option }) lists the {res} records matching it as a list model's rows (values naming no field filter nothing),
    // each naming its Status and Code also as {res}Status and {res}No (the list model's InstallationStatus, InstallationNo),
    // and its consumer's Debt as its Balance (the Balance report's).
    if (m == "POST" && raw.Count == 2 && body is JsonObject { } sought && sought["Paging"] is JsonObject && raw[1].Length > raw[0].Length && raw[1].EndsWith(raw[0], StringComparison.Ordinal)
        && !routes.ContainsKey(key) && !queries.ContainsKey(key))
        return List(server, raw[0], Records(raw[0]).Select(r => { var o = (JsonObject)Clone(r)!; foreach (var (f, to) in new[] { ("Status", "Status"), ("Code", "No") }) if (r[f] is { } v && o[raw[0] + to] is null) o[raw[0] + to] = v.DeepClone(); o["Balance"] ??= S(Related(r, "Consumer", S(r["ConsumerId"]))?["Debt"]); return o; }).ToList(), Criteria(server, body), true);
    // A Find… route with a query ({res}/Find{…}?…: IssueTicket/FindRequest?TicketId=n) answers the first record matching
    // it, a {X}Id value that names no field, X the end of the resource's name (TicketId of IssueTicket), being its Id.
    if (m == "GET" && raw.Count == 2 && raw[1].StartsWith("Find", StringComparison.Ordinal) && q.Count > 0 && !routes.ContainsKey(key) && store.TryGetValue(raw[0], out var findIn))
        return One(Found(raw[0], findIn, Query(q).Select(k => k.Key.Length > 2 && k.Key.EndsWith("Id") && raw[0].EndsWith(k.Key[..^2], StringComparison.OrdinalIgnoreCase)
            && !findIn.Any(r => r.ContainsKey(k.Key)) ? ("Id", k.Values) : k)).Select(WithRelated).FirstOrDefault());
    // A consumer's payable invoices (GET {res}/Invoices{By}/{key}: Receipt/InvoicesByConsumer/{code}, ByConsumerId/{id},
    // ByInstallation/{code}) with nothing kept there: the consumer of that Code (or Id, or of the installation of that Code)
    // as the payment dialog reads it, with its invoices left unpaid as Debts (an invoice its own debt: its InvoiceDebtId,
    // which Receipt/Payment pays down).
    if (m == "GET" && raw.Count == 3 && raw[1].StartsWith("Invoices", StringComparison.Ordinal) && !routes.ContainsKey(key)
        && (Records("Consumer").FirstOrDefault(c => ci.Equals(S(c["Code"]), raw[2]) || raw[1].EndsWith("Id") && Same(S(c["Id"]), raw[2]))
            ?? Records("Installation").Where(i => ci.Equals(S(i["Code"]), raw[2])).Select(i => Records("Consumer").FirstOrDefault(c => Same(S(c["Id"]), S(i["ConsumerId"])))).FirstOrDefault()) is { } payer)
    {
        var (branch, debts) = (Related(payer, "Branch", S(payer["BranchId"])), Records("Invoice").Where(v => Same(S(v["ConsumerId"]), S(payer["Id"])) && Num(v["UnpaidAmount"]) > 0).ToList());
        return Results.Json(new JsonObject
        {
            ["Id"] = payer["Id"]!.DeepClone(), ["ConsumerId"] = payer["Id"]!.DeepClone(), ["Consumer"] = $"{S(payer["Code"])} {S(payer["Name"])}",
            ["Customer"] = S(Related(payer, "Customer", S(payer["CustomerId"]))?["Name"]) ?? "", ["CurrencyId"] = (payer["CurrencyId"] ?? debts.FirstOrDefault()?["CurrencyId"])?.DeepClone() ?? 0,
            ["ConsumerBranchId"] = payer["BranchId"]?.DeepClone() ?? 0, ["ConsumerCompanyId"] = branch?["CompanyId"]?.DeepClone() ?? 0, ["BranchName"] = S(branch?["Name"]) ?? "",
            ["Status"] = Records("Installation").FirstOrDefault(i => Same(S(i["ConsumerId"]), S(payer["Id"])))?["Status"]?.DeepClone() ?? 0,
            ["Debts"] = new JsonArray(debts.Select(v => { var d = Joined(v, "Invoice"); (d["InvoiceId"], d["Priority"]) = (v["Id"]!.DeepClone(), 1); return (JsonNode)d; }).ToArray())
        }, json);
    }
    // {res}/Retrive{X}?Ids=… (ConsumerChannelGroup/RetriveTransformer, RetriveGroup) with nothing kept there answers the
    // X records of those Ids (X a stored resource, else {res} when its name ends with X: the groups themselves).
    if (m == "GET" && raw.Count == 2 && raw[1].StartsWith("Retrive", StringComparison.Ordinal) && !routes.ContainsKey(key)
        && (store.ContainsKey(raw[1][7..]) ? raw[1][7..] : raw[0].EndsWith(raw[1][7..], StringComparison.Ordinal) ? raw[0] : null) is { } retrived)
        return Results.Json(Records(retrived).Where(r => Query(q).Where(k => ci.Equals(k.Key, "Ids")).SelectMany(k => k.Values).Any(v => Same(S(r["Id"]), v))).ToList(), json);
    // Get…{res}?{X}Ids=… of a {res} named after its owner Y (ConsumerChannel/GetCabinConsumerChannel?TransformerIds=…: the
    // channel links of the consumers on those transformers) with nothing kept there lists the {res} records of each Y that a
    // record of another resource places at one of those Xs (an installation: its ConsumerId at its TransformerId), joined,
    // each and each of its Details with that {X}Id and {Y}Id, with its Details' ChannelIds; their values also under the
    // seed's "itemFields" names for {res} (TransfromerId, the client's name).
    if (m == "GET" && raw.Count == 2 && raw[1].StartsWith("Get", StringComparison.Ordinal) && raw[1].EndsWith(raw[0], StringComparison.Ordinal) && !routes.ContainsKey(key)
        && Query(q).FirstOrDefault(k => k.Key.EndsWith("Ids")) is { Key: { } placeIds } placedAt
        && store.Keys.Where(k => raw[0].Length > k.Length && raw[0].StartsWith(k, StringComparison.OrdinalIgnoreCase)).MaxBy(k => k.Length) is { } linkOwner)
    {
        var (x, names) = (placeIds[..^1], itemFields.GetValueOrDefault(raw[0]) ?? []);
        JsonObject Named(JsonObject r, JsonObject at)
        {
            (r[x], r[linkOwner + "Id"]) = (at[x]!.DeepClone(), at[linkOwner + "Id"]!.DeepClone());
            foreach (var (from, to) in names.Where(n => r.ContainsKey(n.From))) r[to] = r[from]?.DeepClone();
            return r;
        }
        return Results.Json(store.Where(kv => kv.Key != raw[0]).SelectMany(kv => kv.Value).Where(r => !Blank(S(r[linkOwner + "Id"])) && placedAt.Values.Any(v => Same(S(r[x]), v)))
            .SelectMany(at => Records(raw[0]).Where(l => Same(S(l[linkOwner + "Id"]), S(at[linkOwner + "Id"]))).Select(l =>
            {
                var row = Named(Joined(l, raw[0]), at);
                var details = (row["Details"] as JsonArray ?? []).OfType<JsonObject>().ToList();
                row["ChannelIds"] = new JsonArray(details.Select(d => d["ChannelId"]?.DeepClone()).ToArray());
                foreach (var d in details) Named(d, at);
                return row;
            })).ToList(), json);
    }
    // A new entry's form ({res}/{X}Entry, the entry {res}/Submit{X}Entry keeps: Invoice/TransactionEntry) with nothing kept
    // there answers an entry dated now (AdjustDate, DueDate) with no Details.
    if (m == "GET" && raw.Count == 2 && raw[1].EndsWith("Entry", StringComparison.Ordinal) && !routes.ContainsKey(key))
        return Results.Json(new JsonObject { ["AdjustDate"] = DateTime.Now.ToString("s"), ["DueDate"] = DateTime.Now.ToString("s"), ["Details"] = new JsonArray() }, json);
    // A GET of a named route under a resource ({res}/{Name}, {res}/{id}/{Name}) with nothing kept there answers an
    // empty list: the client reads [] where it wants one record as no record, as it reads a 204.
    if (m == "GET" && client && p.Count > 1 && !routes.ContainsKey(key) && raw.Count is 2 or 3 && (raw.Count == 2 || IsId(raw[1])) && Regex.IsMatch(raw[^1], "^[A-Za-z]*[a-z][A-Za-z]*$"))
        return Results.Json(new JsonArray(), json);
    if ((m is "POST" or "PUT" || m == "DELETE" && body is JsonObject) && raw.Count is 2 or 3 && Operation(server, raw, m, body) is { } done) { routes[key] = body; return done; }
    // A debt's transfer ({res}/{id}/Transfer { To{res}Id, DebtId }: Consumer/{id}/Transfer) gives the records of that
    // {res}Id holding the debt (an invoice: its InvoiceDebtId) the To{res}Id, keeps the transfer and answers the first of
    // them (none: 204).
    if (m == "POST" && raw.Count == 3 && IsId(raw[1]) && raw[2] == "Transfer" && body is JsonObject debtTransfer && !Blank(S(debtTransfer["DebtId"])))
    {
        var debts = store.Values.SelectMany(l => l).Where(r => Same(S(r[raw[0] + "Id"]), raw[1]) && r.Any(kv => kv.Key.EndsWith("DebtId") && Same(S(kv.Value), S(debtTransfer["DebtId"])))).ToList();
        foreach (var d in debts) d[raw[0] + "Id"] = debtTransfer["To" + raw[0] + "Id"]?.DeepClone();
        routes[key] = body;
        return One(debts.FirstOrDefault());
    }
    // A POST of a search (a body holding Paging: the client's search models) to {res}/{res}{X} (a resource named after its
    // owner: BillingCycle/BillingCycleChangedInstallation) lists the matching records of that resource as a list model's rows ([] when none).
    if (m == "POST" && raw.Count == 2 && body is JsonObject { } searched && searched["Paging"] is JsonObject && raw[1].Length > raw[0].Length && raw[1].StartsWith(raw[0], StringComparison.Ordinal) && char.IsUpper(raw[1][raw[0].Length])
        && !routes.ContainsKey(key) && !queries.ContainsKey(key))
        return List(server, raw[1], store.GetValueOrDefault(raw[1]) ?? [], Criteria(server, body), true);
    if (p.Count != 1) return Other(server, key, m, body, q);
    var recs = Records(p[0]);
    JsonObject? Find() => recs.FirstOrDefault(r => Same(S(r["Id"]), id));
    // Places at a level (GET Location?Level=Province&Search=…: the Location page's tree; records holding a ParentCode and a
    // …Level, the level a number or its name by the seed's "enums") answer the top places, each holding as Sub{res}s its
    // children that lead to a place of that level matching the query; those places hold none (the page's expand asks for
    // their children by Location/{level}/{code}).
    if (m == "GET" && p.Count == 1 && id == null && verb == "" && q.ContainsKey("Level") && recs.Any(r => r.ContainsKey("ParentCode"))
        && recs.SelectMany(r => r.Select(kv => kv.Key)).FirstOrDefault(k => k.EndsWith("Level")) is { } levelField
        && (int.TryParse(q["Level"], out _) ? q["Level"].ToString() : EnumValue(p[0], levelField, q["Level"].ToString())) is { } level)
    {
        JsonObject? Parent(JsonObject r) => Blank(S(r["ParentCode"])) ? null : recs.FirstOrDefault(x => ci.Equals(S(x["Code"]), S(r["ParentCode"])));
        var hits = Found(p[0], recs.Where(r => Same(S(r[levelField]), level)).ToList(), Query(q));
        var chain = hits.SelectMany(h => { var up = new List<JsonObject>(); for (var x = h; x != null && !up.Contains(x); x = Parent(x)) up.Add(x); return up; }).Distinct().ToList();
        JsonNode Nest(JsonObject r)
        {
            var o = (JsonObject)Clone(r)!;
            if (!hits.Contains(r)) o[$"Sub{p[0]}s"] = new JsonArray(chain.Where(c => Parent(c) == r).Select(Nest).ToArray());
            return o;
        }
        return Results.Json(chain.Where(c => Parent(c) == null).Select(Nest).ToList(), json);
    }
    switch (verb, m)
    {
        // Rows holding a related record as an object (a service status's Service, as the client posted it) are of a model
        // that holds its related records: each row carries the others too, as GET {res}/{id} answers it (its MainStatus).
        case ("", "GET") when id == null: return List(server, p[0], recs.Select(r => r.Any(kv => kv.Value is JsonObject o && !Blank(S(o["Id"])) && Same(S(o["Id"]), S(r[kv.Key + "Id"]))) ? WithRelated(r) : r).ToList(), Query(q));
        case ("list", "GET") when id == null: return List(server, p[0], recs, Query(q), true);
        case ("getsearch" or "query", "POST"): return List(server, p[0], recs, Criteria(server, body), true);
        // DI reads these answers as IsDuplicateOutface and CanRemoveOutface, the other clients as a bare yes or no.
        case ("isexists", "POST"):
            var duplicate = body is JsonObject probe && IsExists(recs, probe, id);
            return Results.Json(server == "di" ? new { IsDuplicate = duplicate, Message = "" } : duplicate, json);
        case ("canremove", "GET"): return Results.Json(server == "di" ? new { CanRemove = Find() != null } : Find() != null, json);
        case ("true" or "false" or "", "GET"): return One(Find() is { } found ? WithRelated(found) : null);
        case ("", "POST") when id == null && body is JsonObject e:
            // A record added with its status unset takes the seed's "operations" status for Add (a notification: Create).
            if (operations.TryGetValue("Add", out var added)) Status(p[0], e, added, true);
            // Its Total{X} counts left 0 are counted from its list of parts (a verification's Details): TotalRecord all of
            // them, Total{X} those whose Status is X by the seed's "enums" for {res}.Status (TotalSuccess).
            if (e.Select(kv => kv.Value).OfType<JsonArray>().FirstOrDefault(a => a.Count > 0 && a.All(x => x is JsonObject)) is { } partsOf)
                foreach (var total in e.Where(kv => kv.Key.StartsWith("Total") && S(kv.Value) == "0").Select(kv => kv.Key).ToList())
                    if (total == "TotalRecord") e[total] = partsOf.Count;
                    else if (EnumValue(p[0], "Status", total[5..]) is { } st) e[total] = partsOf.Count(x => Same(S(x!["Status"]), st));
            return Results.Json(Upsert(recs, e, null), json);
        case ("", "PUT") when body is JsonObject e: return Results.Json(Upsert(recs, e, id), json);
        case ("", "DELETE") when id != null:
            var gone = Find();
            if (gone != null) recs.Remove(gone);
            return One(gone);
    }
    return Other(server, key, m, body, q);
}

// DI's query body (BasicQueryParam) names its filters in Filter, [{ Field, Operator, Values }]: an equal (1) or
// in (4) filter counts as the value of its field; the other operators are not applied. Keyword is the search text.
IEnumerable<(string Key, string[] Values)> DIFilters(string server, JsonNode? body)
{
    if (server != "di" || body is not JsonObject o) yield break;
    if (S(o["Keyword"]) is { Length: > 0 } keyword) yield return ("Search", [keyword]);
    foreach (var f in (o["Filter"] as JsonArray ?? []).OfType<JsonObject>())
        if (S(f["Field"]) is { Length: > 0 } field && (S(f["Operator"]) ?? "") is "1" or "4" or "Equal" or "In")
            yield return (field, (f["Values"] as JsonArray ?? []).Select(x => S(x) ?? "").ToArray());
}

// A POST of an object to a route that holds a list of records (a query the real server works out) answers the
// records matching the body's values and keeps the list; any other POST or PUT keeps what was sent.
IResult Other(string server, string key, string m, JsonNode? body, IQueryCollection? q = null)
{
    // A POST or PUT to a route seeded under "queries" answers the seeded value (an object, a list, a yes/no); a PUT
    // keeps what was sent.
    if (m == "POST" && queries.TryGetValue(key, out var answer)) return Results.Json(answer, json);
    if (m == "PUT" && queries.TryGetValue(key, out answer)) { routes[key] = body; return Results.Json(answer, json); }
    // {res}/List (Request/List) lists the stored {res} records its rows lack too (those Add{res} kept), joined, their Id as
    // {res}Id and Root{res}Id.
    if (m == "POST" && body is JsonObject && routes.GetValueOrDefault(key) is JsonArray kept)
    {
        var rows = kept.OfType<JsonObject>().ToList();
        if (key.Split('/') is [var res, "List"])
            rows.AddRange(Records(res).Where(r => !rows.Any(x => Same(S(x["Id"]), S(r["Id"])))).Select(r => { var o = Joined(r, res); (o[res + "Id"], o["Root" + res + "Id"]) = (r["Id"]!.DeepClone(), r["Id"]!.DeepClone()); return o; }).ToList());
        return List(server, key, rows, Criteria(server, body));
    }
    // A POST of {res}/Add{res} { {res} } (Request/AddRequest) also keeps its {res} as a stored record (next Id; a blank {res}No:
    // that Id in six digits; the seed's "defaults" for {res} where it names none), which the body answers with, and its {res}Id.
    if (m == "POST" && key.Split('/') is [var added, var verb] && verb == "Add" + added && body?[added] is JsonObject made)
    {
        var rec = Upsert(Records(added), (JsonObject)Clone(made)!, "0");
        if (Blank(S(rec[added + "No"]))) rec[added + "No"] = $"{S(rec["Id"]),6}".Replace(' ', '0');
        foreach (var (k, v) in defaults.GetValueOrDefault(added) ?? []) rec[k] ??= v?.DeepClone();
        (body[added], body[added + "Id"]) = (Clone(rec), rec["Id"]!.DeepClone());
    }
    // DI's other POSTs ask the server to do work (RequestSyncData/{feed}, HandleOperation): it keeps the request and
    // answers the yes the client reads for a request taken; a query there with nothing kept answers an empty page.
    if (m == "POST" && server == "di" && key.EndsWith("/query", StringComparison.OrdinalIgnoreCase)) return List(server, key, [], []);
    if (m == "POST" && server == "di") { routes[key] = body; return Results.Json(true, json); }
    // A GET with a query of a route holding a list of records answers those matching the query's values, as a list route does.
    if (m == "GET" && q is { Count: > 0 } && routes.GetValueOrDefault(key) is JsonArray listed && listed.All(x => x is JsonObject))
        return List(server, key, listed.OfType<JsonObject>().ToList(), Query(q));
    if (m is "POST" or "PUT") routes[key] = body;
    else if (m == "DELETE") return routes.Remove(key, out var old) ? One(old) : Results.NoContent();
    return One(routes.GetValueOrDefault(key));
}

// The body's plain values and lists (and DI's filters), as criteria for List.
IEnumerable<(string Key, string[] Values)> Criteria(string server, JsonNode? body) =>
    (body as JsonObject ?? new JsonObject()).Where(kv => kv.Value is JsonValue or JsonArray && !(server == "di" && ci.Equals(kv.Key, "Filter")))
        .Select(kv => (kv.Key, kv.Value is JsonArray a ? a.Select(x => S(x) ?? "").ToArray() : [S(kv.Value) ?? ""])).Concat(DIFilters(server, body));

IEnumerable<(string Key, string[] Values)> Query(IQueryCollection q) => q.Select(kv => (kv.Key, kv.Value.Select(v => (v ?? "").Trim('"')).ToArray()));

// Records whose fields match the named values (case-insensitive names; values naming no field, empty values and
// the unset 0 are ignored; "Search" looks into every text field); Paging.* pages when IsPaging is true. DI reads a
// PaginatedResult (Result = the rows), the others a plain list. A list-model route (joined) answers its rows with
// the related records' names (Joined).
IResult List(string server, string res, List<JsonObject> recs, IEnumerable<(string Key, string[] Values)> criteria, bool joined = false)
{
    var crit = criteria.Select(k => (k.Key, Values: k.Values.Where(v => !Blank(v)).ToArray())).Where(k => k.Values.Length > 0).ToList();
    string? P(string n) => crit.FirstOrDefault(k => ci.Equals(k.Key, n)).Values?.FirstOrDefault();
    var found = Found(res, recs, crit).Select(r => joined ? Joined(r, res) : r).ToList();
    // A Wrapped{X}AsGroup filter (DI's look-ups) asks for the group rows ({X}GroupId 0), each with its entries (the
    // rows whose {X}GroupId is the group's Id) as Children.
    if (crit.FirstOrDefault(k => Regex.IsMatch(k.Key, "^Wrapped.+AsGroup$", RegexOptions.IgnoreCase)) is { Key: { } wrap } && ci.Equals(P(wrap), "true"))
    {
        var group = wrap[7..^7] + "GroupId";
        found = found.Where(r => Blank(S(r[group]))).Select(g => { var o = (JsonObject)Clone(g)!; o["Children"] = new JsonArray(found.Where(r => Same(S(r[group]), S(g["Id"]))).Select(Clone).ToArray()); return o; }).ToList();
    }
    // An In{A}Or{B} flag (Request/List's InGroupOrGroupRange) asks for the records in either list, {…}{A}Ids or
    // {…}{B}Ids (the ticked batches' requests): none when both are empty.
    if (crit.FirstOrDefault(k => Regex.IsMatch(k.Key, "^In[A-Z].*Or[A-Z]")) is { Key: { } either } && ci.Equals(P(either), "true"))
    {
        var pair = Regex.Match(either, "^In(.+)Or(.+)$");
        var lists = crit.Where(k => k.Key.EndsWith(pair.Groups[1].Value + "Ids", StringComparison.OrdinalIgnoreCase) || k.Key.EndsWith(pair.Groups[2].Value + "Ids", StringComparison.OrdinalIgnoreCase)).ToList();
        found = found.Where(r => lists.Any(l => l.Values.Any(v => Same(S(r[l.Key[..^1]]), v)))).ToList();
    }
    var total = found.Count;
    if (ci.Equals(P("Paging.IsPaging"), "true") && int.TryParse(P("Paging.PageSize"), out var size) && size > 0)
        found = found.Skip((Math.Max(1, int.TryParse(P("Paging.CurrentPage"), out var page) ? page : 1) - 1) * size).Take(size).ToList();
    return server == "di" ? Results.Json(new { Result = found, TotalCount = total }, json) : Results.Json(found, json);
}

// An enum's name (a value that is no number, on a field holding numbers) filters by its number from the seed's
// "enums" ("Phase, KVA" or "Phase|KVA" name several); a name the seed does not give filters nothing.
List<JsonObject> Found(string res, List<JsonObject> recs, IEnumerable<(string Key, string[] Values)> criteria) =>
    recs.Where(r => criteria.All(k => k.Values.All(Blank) || Match(res, r, k.Key, k.Values.Where(v => !Blank(v)).ToArray()))).ToList();

bool Match(string res, JsonObject r, string key, string[] values)
{
    // A search key's pairs ([{"Key":6,"Value":"Sok"}]: Customer/List's SearchParam) filter by the field each key names (its
    // name in the seed's "enums" for {res}.{key}, or less the resource's name: CustomerName, Name), a text holding the value;
    // a key naming no field (Customer) looks into every text field, as Search; a key the seed does not name filters nothing.
    if (values is [var pairs] && pairs.StartsWith("[{") && enums.GetValueOrDefault($"{res}.{key}") is { } keys)
        return JsonNode.Parse(pairs)!.AsArray().OfType<JsonObject>().All(kv => keys.FirstOrDefault(e => Same(e.Value, S(kv["Key"]))).Key is not { } name
            || (new[] { name, name.StartsWith(res) ? name[res.Length..] : name }.FirstOrDefault(r.ContainsKey) is { } f ? (S(r[f]) ?? "").Contains(S(kv["Value"]) ?? "", StringComparison.OrdinalIgnoreCase)
                : Match(res, r, "Search", [S(kv["Value"]) ?? ""])));
    if (ci.Equals(key, "Search"))
        return r.Any(kv => kv.Value is JsonValue v && v.GetValueKind() == JsonValueKind.String && values.Any(s => S(v)!.Contains(s, StringComparison.OrdinalIgnoreCase)));
    // A key naming the resource and one of its enum fields the seed names (Sequence's SequenceType) filters by that field (Type).
    if (!r.ContainsKey(key) && key.Length > res.Length && key.StartsWith(res, StringComparison.OrdinalIgnoreCase) && enums.ContainsKey($"{res}.{key[res.Length..]}"))
        key = key[res.Length..];
    if (!r.TryGetPropertyValue(key, out var f) || f is not JsonValue || values.All(v => Regex.IsMatch(v, @"^\d{4}-\d\d-\d\dT"))) return true; // a date bounds a period: not kept here
    if (f.GetValueKind() == JsonValueKind.Number && !values.Any(v => decimal.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out _)))
    {
        values = values.SelectMany(v => v.Split(',', '|')).Select(v => EnumValue(res, key, v.Trim())).OfType<string>().ToArray();
        if (values.Length == 0) return true;
    }
    return values.Any(v => Same(S(f), v));
}

// The number of an enum's name, from the seed's "enums" for {res}.{field} (or {field}); null when it names none.
string? EnumValue(string res, string field, string name) =>
    (enums.TryGetValue($"{res}.{field}", out var names) || enums.TryGetValue(field, out names)) ? names.GetValueOrDefault(name) : null;

// The record related through {X}Id: stored under the seed's relation for X, under X, or under the longest resource
// name X ends with (FromCurrency: Currency); else the object the record holds under X, when it has that Id.
JsonObject? Related(JsonObject r, string x, string? id)
{
    if (Blank(id)) return null;
    var res = relations.GetValueOrDefault(x) ?? (store.ContainsKey(x) ? x : store.Keys.Where(k => x.Length > k.Length && x.EndsWith(k, StringComparison.OrdinalIgnoreCase) && char.IsUpper(x[^k.Length])).MaxBy(k => k.Length));
    return (res != null && store.TryGetValue(res, out var l) ? l.FirstOrDefault(o => Same(S(o["Id"]), id)) : null)
        ?? (r[x] is JsonObject held && Same(S(held["Id"]), id) ? held : null);
}

// A list model's row: each {X}Id's related record's name (its Name, else its Display… text: a service status's
// DisplayStatus, else its Code, else its …Code: a time-of-use register's RegisterCode; a column ending in Code takes its
// code first: TimeOfUseRegisterCode) in X, in {X}Name and in the seed's column for X, where the
// record holds nothing there (the client leaves out what is null), an empty text or an object (its model's related
// record, which a list model reads as text).
// The row of a part ({res} named after its owner: CounterSession of Counter) also carries its owner's {Y}Id fields it
// lacks (the counter's CounterTypeId) and its {Y}Data texts as the objects {Y} (the counter's Setting; an empty text
// stands for the seed's "data" default of {Y}, as does an owner holding no {Y}Data at all: a counter saved without a setting).
JsonObject Joined(JsonObject r, string res)
{
    var o = (JsonObject)Clone(r)!;
    // A Total{X} left 0 counts the row's parts (the items of its lists) naming an X by a {X}Id that is not blank (a
    // channel group's TotalConsumer: its Details' consumers).
    foreach (var total in r.Where(kv => kv.Key.Length > 5 && kv.Key.StartsWith("Total") && S(kv.Value) == "0").Select(kv => kv.Key + "Id").ToList())
        if (r.Select(kv => kv.Value).OfType<JsonArray>().SelectMany(a => a.OfType<JsonObject>()).Where(x => x.ContainsKey(total[5..])).ToList() is { Count: > 0 } named)
            o[total[..^2]] = named.Count(x => !Blank(S(x[total[5..]])));
    foreach (var (k, v) in r)
        if (k.Length > 2 && k.EndsWith("Id") && Related(r, k[..^2], S(v)) is { } rel)
        {
            var code = S(rel["Code"]) ?? rel.Where(kv => kv.Key.EndsWith("Code") && kv.Value is JsonValue).Select(kv => S(kv.Value)).FirstOrDefault();
            if ((S(rel["Name"]) ?? rel.Where(kv => kv.Key.StartsWith("Display") && kv.Value is JsonValue).Select(kv => S(kv.Value)).FirstOrDefault() ?? code) is { } name)
                foreach (var x in new[] { k[..^2], k[..^2] + "Name", columns.GetValueOrDefault(k[..^2]) ?? "" })
                    if (x != "" && (o[x] is null or JsonObject || S(o[x]) == "")) o[x] = x.EndsWith("Code") ? code ?? name : name;
            if (res.Length > k.Length - 2 && res.StartsWith(k[..^2], StringComparison.OrdinalIgnoreCase))
                foreach (var (f, fv) in rel)
                    if (f.Length > 2 && f.EndsWith("Id") && !o.ContainsKey(f)) o[f] = fv?.DeepClone();
                    else if (f.Length > 4 && f.EndsWith("Data") && !o.ContainsKey(f[..^4]) && fv is JsonValue)
                        o[f[..^4]] = string.IsNullOrWhiteSpace(S(fv)) ? Clone(data.GetValueOrDefault(f[..^4])) : JsonNode.Parse(S(fv)!, nodeOpts);
            if (res.Length > k.Length - 2 && res.StartsWith(k[..^2], StringComparison.OrdinalIgnoreCase))
                foreach (var (y, d) in data)
                    if (!o.ContainsKey(y) && !rel.ContainsKey(y + "Data")) o[y] = Clone(d);
        }
    // A plain field is also given under the seed's columns name the model reads it by, where it holds none there (CreatedBy: a list's CreateBy).
    foreach (var (f, c) in columns) if (r[f] is JsonValue fv && o[c] is null) o[c] = fv.DeepClone();
    return o;
}

// One record as its dialog reads it: each {X}Id's related record in X, where the record holds nothing there or an
// object of another Id (the one first sent, before another was picked).
JsonObject WithRelated(JsonObject r)
{
    var o = (JsonObject)Clone(r)!;
    foreach (var (k, v) in r)
        if (k.Length > 2 && k.EndsWith("Id") && r[k[..^2]] is null or JsonObject && !Same(S(r[k[..^2]]?["Id"]), S(v)) && Related(r, k[..^2], S(v)) is { } rel)
            o[k[..^2]] = Clone(rel);
    // Its ParentCode's record (a place's) in Parent, the record of its own resource of that Code, where it holds nothing
    // there or an object of another Code; one level: that record as stored.
    if (r["Parent"] is null or JsonObject && !Blank(S(r["ParentCode"])) && !ci.Equals(S(r["Parent"]?["Code"]), S(r["ParentCode"]))
        && store.Values.FirstOrDefault(l => l.Contains(r))?.FirstOrDefault(x => ci.Equals(S(x["Code"]), S(r["ParentCode"]))) is { } parent)
        o["Parent"] = Clone(parent);
    // A record of a resource the seed's "titles" name holds as Title their values that are not blank, joined by "-" as
    // the client writes a place (RequestWithFilterData: "T1-F2-B3"): an installation's transformer, feeder and box.
    if (store.FirstOrDefault(kv => kv.Value.Contains(r)).Key is { } res && titles.TryGetValue(res, out var named))
        o["Title"] = string.Join("-", named.Select(f => S(f.Split('.').Aggregate((JsonNode?)o, (x, k) => x is JsonObject xo ? xo[k] : null))).Where(v => !string.IsNullOrEmpty(v)));
    return o;
}

// The operations a page reads the result of, as far as it reads it back:
// - a PUT of records (or a list of them) that the store holds, to {res}/{Name} (Setting/UpdateSettings,
//   UpdateNotifiSettings): replaces them by Id, else by Key (a setting is stored once a key); answers them as stored;
// - {res}/Distinct{X}s (Feeder/DistinctFeeders): the distinct names of the records matching the query;
// - {res}/{…}ChangeBranch { FromBranchId, ToBranchId, RefNo, Note, Requests: [{ RequestId }] }: the named records of
//   the store take the new branch (the lists kept as seeded answers stay as they are) and the move is kept as a
//   {res}ChangeBranchHistory record with a line a moved record; answers the moved records;
// - a verb of the seed's "operations" on one record ({res}/{id}/{Verb}, or a body holding its Id: Suspend, ReConnect,
//   Activating; a DELETE's body its {res}Id: Billing/Cancel { BillingId, RefNo, Note }): the record takes the verb's
//   status; answers the request (a DELETE: the record);
// - any other verb of "operations" makes a record of the body (Creating, with the account it owns; Open, Payment) or, when the body is only a
//   list (StartBilling { Schedules }), one of each item (with its {res}Run line, RunDate and RunBy: the history's row):
//   next Id, its number ({res}No or Code) when empty, the verb's status; a Payment's details ({ InvoiceDebtId, Amount })
//   are taken from the debts wherever they are kept. Answers the record, or the list of them.
IResult? Operation(string server, List<string> raw, string m, JsonNode? body)
{
    var (res, verb, o) = (raw[0], raw[^1], body as JsonObject);
    var batch = (body as JsonArray)?.OfType<JsonObject>().ToList() ?? (o != null ? [o] : []);
    JsonObject? Stored(JsonObject r) => Records(res).FirstOrDefault(x => Same(S(x["Id"]), S(r["Id"]))) ?? (Blank(S(r["Key"])) ? null : Records(res).FirstOrDefault(x => Same(S(x["Key"]), S(r["Key"]))));
    if (m == "PUT" && raw.Count == 2 && batch.Count > 0 && batch.All(r => Stored(r) != null))
    {
        // A PUT of one record ({res}/{id}) names the fields of the client's model; the stored record keeps the others (a list row's joined names and totals).
        if (IsId(raw[1]) && o != null) foreach (var (k, v) in Stored(o)!) if (!o.ContainsKey(k)) o[k] = v?.DeepClone();
        var kept = batch.Select(r => Upsert(Records(res), (JsonObject)Clone(r)!, S(Stored(r)!["Id"]))).ToList();
        return Results.Json(body is JsonArray ? new JsonArray(kept.Select(Clone).ToArray()) : kept[0], json);
    }
    if (verb.StartsWith("Distinct", StringComparison.OrdinalIgnoreCase) && raw.Count == 2)
        return Results.Json(Found(res, Records(res), Criteria(server, body)).Select(r => S(r["Name"])).Distinct().ToList(), json);
    if (verb.EndsWith("ChangeBranch", StringComparison.OrdinalIgnoreCase) && raw.Count == 2 && o?["Requests"] is JsonArray named)
    {
        var ids = named.Select(x => S(x?["RequestId"]) ?? S(x?["Id"])).ToList();
        foreach (var r in Records(res).Where(r => ids.Any(i => Same(i, S(r["Id"])))))
            r["BranchId"] = o["ToBranchId"]?.DeepClone();
        Upsert(Records(res + "ChangeBranchHistory"), new JsonObject(nodeOpts) { ["Id"] = 0, ["CompanyId"] = o["CompanyId"]?.DeepClone(), ["FromBranchId"] = o["FromBranchId"]?.DeepClone(),
            ["FromBranch"] = null, ["ToBranchId"] = o["ToBranchId"]?.DeepClone(), ["ToBranch"] = null, ["RefNo"] = o["RefNo"]?.DeepClone(), ["Note"] = o["Note"]?.DeepClone(),
            ["ChangeSequence"] = o["ChangeSequence"]?.DeepClone(), ["ChangeDate"] = DateTime.Now.ToString("s"), ["UserFullName"] = who, ["TotalRequest"] = ids.Count, ["disTotalR"] = ids.Count.ToString(),
            // One line a moved record (the history dialog's wire names): its number, service, station and status, as listed or stored.
            ["details"] = new JsonArray(ids.Select(i => routes.Where(kv => kv.Key.StartsWith(res + "/", StringComparison.OrdinalIgnoreCase)).SelectMany(kv => kv.Value as JsonArray ?? []).OfType<JsonObject>().Concat(Records(res))
                .FirstOrDefault(r => Same(S(r["Id"]), i)) is { } moved && Joined(moved, res) is var m2
                ? new JsonObject { ["refId"] = long.Parse(i!), ["t"] = 1, ["curNo"] = m2[res + "No"]?.DeepClone(), ["oNo"] = m2[res + "No"]?.DeepClone(), ["serv"] = m2["Service"]?.DeepClone(),
                    ["statn"] = m2["Station"]?.DeepClone(), ["stat"] = m2["ServiceStatus"]?.DeepClone(), ["reqBy"] = m2["RequestBy"]?.DeepClone() }
                : new JsonObject { ["refId"] = long.Parse(i!), ["t"] = 1 }).ToArray<JsonNode?>()) }, null);
        return Results.Json(Records(res).Where(r => ids.Any(i => Same(i, S(r["Id"])))).ToList(), json);
    }
    // {res}/ChangeBranch of one record (Transformer/ChangeBranch { TransformerId, ToBranchId, ToAreaId, RefNo, Note }): the
    // record of {res}Id takes each To{Y}Id as its {Y}Id (its related {Y} joined anew); answers the record.
    if (verb.EndsWith("ChangeBranch", StringComparison.OrdinalIgnoreCase) && raw.Count == 2 && o != null && Records(res).FirstOrDefault(r => Same(S(r["Id"]), S(o[res + "Id"]))) is { } movedOne)
    {
        foreach (var (k, v) in o)
            if (k.Length > 4 && k.StartsWith("To") && k.EndsWith("Id")) { movedOne[k[2..]] = v?.DeepClone(); movedOne.Remove(k[2..^2]); }
        return Results.Json(WithRelated(movedOne), json);
    }
    // A Handle{…} verb (DI's QuarterReportRun/HandleOperation { Id, Operation, RefNo, Note }) carries out the operation
    // it names (by the seed's "enums" for {res}.Operation) on the record of that Id: the record takes the operation's
    // status (the seed's "operations") and the body's values; answers the yes the client reads.
    if (verb.StartsWith("Handle", StringComparison.Ordinal) && raw.Count == 2 && o != null && Records(res).FirstOrDefault(r => Same(S(r["Id"]), S(o["Id"]))) is { } handled
        && enums.GetValueOrDefault(res + ".Operation")?.FirstOrDefault(e => Same(e.Value, S(o["Operation"]))).Key is { } named2 && operations.TryGetValue(named2, out var result))
    {
        foreach (var (k, v) in o)
            if (k != "Id" && k != "Operation") handled[k] = v?.DeepClone();
        Status(res, handled, result);
        return Results.Json(true, json);
    }
    // A parts' updating form ({res}/{X}Updating { Id, InsertOrUpdate{Y}s, Remove{Y}s }: Installation/InstallationMeterUpdating)
    // keeps each inserted or updated item as an X record holding the body's Id as {res}Id; a removed item (a meter taken
    // off: { EndUseDate, Readings }) leaves the X records its readings name by {X}Id, each taking the reading's {X}Status,
    // the item's EndUseDate and the reading's Current as FinalRead (under its names of the seed's "itemFields": insmst, eud,
    // fr); answers the body with the items as kept. Where the seed's "parts" name the list (Meters), each item fits its record
    // as an activation's does (the meter of its mid: Inused, its Current{res}Id the body's Id), and a removed item's lines'
    // records take the item's {of}Status (MeterStatus: the status its removal picked); it then goes on as a form of no parts
    // (below): the record of its Id takes the body's plain values (meter info's TimeOfUseId).
    if (verb.EndsWith("Updating", StringComparison.Ordinal) && raw.Count == 2 && o?.FirstOrDefault(kv => kv.Key.StartsWith("InsertOrUpdate") && kv.Value is JsonArray) is { Value: JsonArray upserts } ins)
    {
        var (part, names, spec) = (Records(verb[..^8]), itemFields.GetValueOrDefault(verb[..^8]) ?? [], parts.GetValueOrDefault(ins.Key[14..]));
        var kept = (JsonObject)Clone(o)!;
        kept[ins.Key] = new JsonArray(upserts.OfType<JsonObject>().Select(i => { var r = (JsonObject)Clone(i)!; r[res + "Id"] ??= o["Id"]?.DeepClone(); return Clone(Upsert(part, r, null)); }).ToArray());
        foreach (var item in upserts.OfType<JsonObject>().Where(_ => spec != null)) Fit(spec!, item, res, o["Id"]);
        foreach (var gone in (o["Remove" + ins.Key[14..]] as JsonArray ?? []).OfType<JsonObject>())
            foreach (var read in (gone["Readings"] as JsonArray ?? []).OfType<JsonObject>())
                if (part.FirstOrDefault(r => Same(S(r["Id"]), S(read[verb[..^8] + "Id"]))) is { } line)
                {
                    if (spec != null && Fitted(spec, line) is { } taken) taken[S(spec["of"]) + "Status"] = gone[S(spec["of"]) + "Status"]?.DeepClone();
                    foreach (var (to, v) in new[] { (verb[..^8] + "Status", read[verb[..^8] + "Status"]), ("EndUseDate", gone["EndUseDate"]), ("FinalRead", read["Current"]) })
                        line[names.FirstOrDefault(n => n.To == to).From ?? to] = v?.DeepClone();
                }
        o = kept;
    }
    // {res}/CreateUpdate{…} of a part (BillingPlanDetail/CreateUpdateGroup: a {res} named after its owner, holding the owner's
    // Id as {Owner}Id) keeps it as a {res} record, added (Id 0) or in place of the one of its Id; the owner's list of them
    // ({res} less the owner's name, plural: the plan's Details) then holds its stored {res} records. Answers it as kept.
    if (verb.StartsWith("CreateUpdate", StringComparison.Ordinal) && raw.Count == 2 && o != null
        && store.Keys.Where(k => res.Length > k.Length && res.StartsWith(k, StringComparison.OrdinalIgnoreCase) && o.ContainsKey(k + "Id")).MaxBy(k => k.Length) is { } ownerRes)
    {
        var part = Upsert(Records(res), (JsonObject)Clone(o)!, null);
        if (Records(ownerRes).FirstOrDefault(r => Same(S(r["Id"]), S(o[ownerRes + "Id"]))) is { } owner)
            owner[res[ownerRes.Length..] + "s"] = new JsonArray(Records(res).Where(r => Same(S(r[ownerRes + "Id"]), S(owner["Id"]))).Select(Clone).ToArray());
        return Results.Json(part, json);
    }
    // An updating form of no parts ({res}/{X}Updating { Id, ... }: Installation/InstallationLocationUpdating, its place and
    // cycle), or one of parts with its items kept (above), gives the record of that Id the body's plain values; answers the body.
    if (verb.EndsWith("Updating", StringComparison.Ordinal) && raw.Count == 2 && Records(res).FirstOrDefault(r => Same(S(r["Id"]), S(o?["Id"]))) is { } updated)
    {
        foreach (var (k, v) in o!.Where(kv => kv.Value is JsonValue && kv.Key != "Id").ToList()) updated[k] = v!.DeepClone();
        return Results.Json(o, json);
    }
    // Readings: {res}/Input{X} { {res}Id, Items } (Billing/InputReading) keeps each item as an X record of that {res}Id, its
    // values also under the seed's "itemFields" names for X (a reading's imid: InstallationMeterId), with the {Y}Id fields
    // it lacks of each record it names (its meter's InstallationId: of the line of the same Id and meter on a reading sheet
    // the route holds, else of the stored meter line), in place of the one kept for the same {res}Id and ids; answers them.
    if (verb.StartsWith("Input", StringComparison.Ordinal) && raw.Count == 2 && o?["Items"] is JsonArray inputs)
    {
        var (part, names) = (Records(verb[5..]), itemFields.GetValueOrDefault(verb[5..]) ?? []);
        var kept = new List<JsonObject>();
        foreach (var item in inputs.OfType<JsonObject>())
        {
            var r = (JsonObject)Clone(item)!;
            foreach (var (from, to) in names.Where(n => item.ContainsKey(n.From))) r[to] = item[from]?.DeepClone();
            (r["Id"], r[res + "Id"]) = (0, o[res + "Id"]?.DeepClone());
            foreach (var (k, v) in r.ToList())
                if (k.Length > 2 && k.EndsWith("Id") && !Blank(S(v)) && (routes.Values.SelectMany(Walk).FirstOrDefault(x => !Blank(S(item["Id"])) && Same(S(x["Id"]), S(item["Id"])) && Same(S(x[k]), S(v)))
                    ?? Records(k[..^2]).FirstOrDefault(x => Same(S(x["Id"]), S(v)))) is { } source)
                    foreach (var (f, fv) in source)
                        if (f.Length > 2 && f.EndsWith("Id") && f != k && !r.ContainsKey(f)) r[f] = fv?.DeepClone();
            part.RemoveAll(x => Same(S(x[res + "Id"]), S(r[res + "Id"])) && names.Where(n => n.To.EndsWith("Id")).All(n => Same(S(x[n.To]), S(r[n.To]))));
            kept.Add(Upsert(part, r, null));
        }
        return Results.Json(kept, json);
    }
    // A log ({res}/{X}Logs { {res}Id, {Y}Id }: Installation/ReadingLogs { InstallationId, InstallationMeterId }) lists the X
    // records kept for that {res}Id (and {Y}Id, unless blank; the dates filter nothing), a group a {Y}Id: the {Y}Id, the
    // code of its Y (a meter line's mc, else its meter's Serial: MeterCode) and the records as {X}Logs, each with that code,
    // its date (LogDate: RowDate, else CurrentDate) and the seed's "enums" {X}Log status for Input{X} (its Type).
    if (verb.EndsWith("Logs", StringComparison.Ordinal) && raw.Count == 2 && o?.FirstOrDefault(kv => kv.Key.EndsWith("Id") && kv.Key != res + "Id").Key is { } by)
        return Results.Json(Records(verb[..^4]).Where(r => Same(S(r[res + "Id"]), S(o[res + "Id"])) && (Blank(S(o[by])) || Same(S(r[by]), S(o[by])))).GroupBy(r => S(r[by]) ?? "").Select(g =>
        {
            var of = Records(by[..^2]).FirstOrDefault(x => Same(S(x["Id"]), g.Key)) ?? new JsonObject();
            var code = S(of["mc"]) is { Length: > 0 } mc ? mc : S(Related(of, "Meter", S(of["mid"]))?["Serial"]) ?? "";
            return new JsonObject { [by] = Num(JsonValue.Create(g.Key)), ["MeterCode"] = code, [verb] = new JsonArray(g.Select(r =>
            {
                var log = (JsonObject)Clone(r)!;
                (log["MeterCode"], log["LogDate"]) = (code, (log["RowDate"] ?? log["CurrentDate"])?.DeepClone());
                Status(verb[..^1], log, "Input" + verb[..^4]);
                return (JsonNode)log;
            }).ToArray()) };
        }).ToList(), json);
    // Bills: {res}/RunOndemand { Readings, StartUseDate, EndUseDate, DueDate } bills the readings posted (answers the body);
    // {res}/RunBill { Items: [{ Id, DefaultDueDate }], IsTriallRun } bills the readings kept for each of those records (from
    // its StartUseDate to its EndUseDate) that no invoice holds yet, and the record takes the seed's RunBill status (a trial
    // run bills nothing); answers the records. See Bill.
    if (verb == "RunOndemand" && raw.Count == 2 && o?["Readings"] is JsonArray posted)
    {
        Bill(posted.OfType<JsonObject>().Select(r => Upsert(Records("Reading"), (JsonObject)Clone(r)!, "0")).ToList(), o, "Ondemand"); // kept as readings (its reading log)
        return Results.Json(o, json);
    }
    if (verb == "RunBill" && raw.Count == 2 && o?["Items"] is JsonArray runs)
    {
        var ran = Records(res).Where(r => runs.Any(x => Same(S(x?["Id"]), S(r["Id"])))).ToList();
        foreach (var r in ran.Where(_ => S(o["IsTriallRun"]) != "true"))
        {
            var dates = new JsonObject { ["StartUseDate"] = r["StartUseDate"]?.DeepClone(), ["EndUseDate"] = r["EndUseDate"]?.DeepClone(), [res + "Id"] = r["Id"]!.DeepClone(),
                ["DueDate"] = runs.OfType<JsonObject>().First(x => Same(S(x["Id"]), S(r["Id"])))["DefaultDueDate"]?.DeepClone() };
            Bill(Records("Reading").Where(x => Same(S(x[res + "Id"]), S(r["Id"])) && Blank(S(x["InvoiceId"]))).ToList(), dates, "Cycled");
            Status(res, r, operations.GetValueOrDefault(verb) ?? "");
        }
        return Results.Json(ran, json);
    }
    // Transaction entries: {res}/Submit{…} of an entry { ConsumerId, InstallationId, AdjustDate, DueDate, RefNo, Note, AdjustBy,
    // Details }, or of a list of them (Invoice/SubmitTransactionEntry, SubmitBatchTransactionEntries), keep each as a
    // Transaction invoice (NewInvoice) of its installation (none named: its consumer's), dated its AdjustDate and due on its
    // DueDate, with its RefNo, Note and AdjustBy as CreatedBy, titled its lines' names, a line an InvoiceDetail of its account
    // item and name and its Amount as LineTotal (Charge). Answers the invoice; a list: the entries as kept.
    if (verb.StartsWith("Submit", StringComparison.Ordinal) && raw.Count == 2 && batch.Count > 0 && batch.All(e => e["Details"] is JsonArray && e.ContainsKey("ConsumerId")))
    {
        var entries = batch.Select(e =>
        {
            var lines = e["Details"]!.AsArray().OfType<JsonObject>().ToList();
            var invoice = NewInvoice(Records("Installation").FirstOrDefault(i => Same(S(i["Id"]), S(e["InstallationId"])))
                ?? Records("Installation").FirstOrDefault(i => Same(S(i["ConsumerId"]), S(e["ConsumerId"]))) ?? new JsonObject(),
                new JsonObject { ["InvoiceDate"] = e["AdjustDate"]?.DeepClone(), ["DueDate"] = e["DueDate"]?.DeepClone(), ["ConsumerId"] = e["ConsumerId"]?.DeepClone() },
                "Transaction", string.Join(", ", lines.Select(l => S(l["ItemName"]))));
            (invoice["RefNo"], invoice["Note"], invoice["CreatedBy"]) = (S(e["RefNo"]) ?? "", S(e["Note"]) ?? "", S(e["AdjustBy"]) ?? "");
            foreach (var (line, n) in lines.Select((l, n) => (l, n)))
                Charge(invoice, new JsonObject(nodeOpts) { ["Id"] = 0, ["InvoiceId"] = invoice["Id"]!.DeepClone(), ["RowNo"] = n + 1, ["AccountItemId"] = Num(line["AccountItemId"]),
                    ["ItemName"] = S(line["ItemName"]) ?? "", ["LineTotal"] = Num(line["Amount"]) });
            return invoice;
        }).ToList();
        return Results.Json(body is JsonArray ? body : entries[0], json);
    }
    // An adjustment: {res}/Submit{X} { {res}Id, Lines } (Invoice/SubmitAdjustment) is kept as a {res}{X} record, and each
    // line changes the record's part (its InvoiceDetail) of the same InstallationMeterId (else of its AccountItemId): the
    // line's Reading adds to the part's usage (MeterTotal, Quantity), its Amount to the part's LineTotal; the record's
    // TotalAmount and Consumption1 are its parts' sums again, less its PaidAmount unpaid. Answers the record.
    if (verb.StartsWith("Submit", StringComparison.Ordinal) && raw.Count == 2 && o?["Lines"] is JsonArray lines
        && Records(res).FirstOrDefault(r => Same(S(r["Id"]), S(o[res + "Id"]))) is { } adjusted)
    {
        Upsert(Records(res + verb[6..]), (JsonObject)Clone(o)!, "0");
        var details = Records(res + "Detail").Where(d => Same(S(d[res + "Id"]), S(adjusted["Id"]))).ToList();
        foreach (var line in lines.OfType<JsonObject>())
            if ((Blank(S(line["InstallationMeterId"])) ? details.FirstOrDefault(d => Same(S(d["AccountItemId"]), S(line["AccountItemId"])))
                : details.FirstOrDefault(d => Same(S(d["InstallationMeterId"]), S(line["InstallationMeterId"])))) is { } d)
                foreach (var (from, to) in new[] { ("Reading", "MeterTotal"), ("Reading", "Quantity"), ("Amount", "LineTotal") })
                    d[to] = Num(d[to]) + Num(line[from]);
        (adjusted["TotalAmount"], adjusted["Consumption1"]) = (details.Sum(d => Num(d["LineTotal"])), details.Sum(d => Num(d["MeterTotal"])));
        foreach (var unpaid in new[] { "UnpaidAmount", "AmountToPay" }) adjusted[unpaid] = Num(adjusted["TotalAmount"]) - Num(adjusted["PaidAmount"]);
        return Results.Json(adjusted, json);
    }
    // A batch ({res}/AddBatch{…} { …, {X}s: a text of one value a line }: Meter/AddBatchMeter { Serials }) adds a {res}
    // record a line, holding it as {X} and the body's other plain values (the meters' type, phase, comm, currents, digits
    // and seal), and the seed's "defaults" for {res} where the body names none (a new meter's status); answers the body.
    if (verb.StartsWith("AddBatch", StringComparison.Ordinal) && raw.Count == 2 && o?.FirstOrDefault(kv => kv.Key.EndsWith('s') && kv.Value is JsonValue v && v.GetValueKind() == JsonValueKind.String).Key is { } batched)
    {
        foreach (var line in (S(o[batched]) ?? "").Split('\r', '\n').Select(x => x.Trim()).Where(x => x != ""))
        {
            var rec = new JsonObject(nodeOpts) { ["Id"] = 0, [batched[..^1]] = line };
            foreach (var (k, v) in o.Where(kv => kv.Value is JsonValue && kv.Key != "Id" && kv.Key != batched)) rec[k] = v!.DeepClone();
            foreach (var (k, v) in defaults.GetValueOrDefault(res) ?? []) rec[k] ??= v?.DeepClone();
            // Its {Y}Id's record's parts ({Y}{Z}s: the meter type's MeterTypeRegisters) become its own ({res}{Z}s: MeterRegisters).
            foreach (var (k, v) in rec.Where(kv => kv.Key.Length > 2 && kv.Key.EndsWith("Id")).ToList())
                foreach (var (f, typed) in Related(rec, k[..^2], S(v))?.Where(kv => kv.Value is JsonArray && kv.Key.StartsWith(k[..^2])).ToList() ?? [])
                    rec[res + f[(k.Length - 2)..]] = new JsonArray(typed!.AsArray().OfType<JsonObject>().Select(x => { var p = (JsonObject)Clone(x)!; (p["Id"], p[res + "Id"]) = (0, 0); p.Remove(k); return (JsonNode)p; }).ToArray());
            Upsert(Records(res), rec, null);
        }
        return Results.Json(o, json);
    }
    if (!operations.TryGetValue(verb, out var status)) return null;
    var recs = Records(res);
    var id = raw.Count == 3 && IsId(raw[1]) ? raw[1] : new[] { S(o?[res + "Id"]), raw.Count == 2 ? S(o?["Id"]) : null }.FirstOrDefault(x => !Blank(x));
    if (id != null && recs.FirstOrDefault(r => Same(S(r["Id"]), id)) is { } one)
    {
        // A body holding lists the seed's "parts" name (Activating's Meters) keeps their items as records of the part's
        // resource ("as") holding this record's Id as {res}Id, the record each item fits (the "of" record of its "fits"
        // field: the meter of its mid) taking the part's status and this record's Id as Current{res}Id; this record then
        // takes the body's plain values (the activation's place, cycle and ActivateDate).
        foreach (var (partList, spec) in parts.Where(kv => o?[kv.Key] is JsonArray))
        {
            foreach (var item in o![partList]!.AsArray().OfType<JsonObject>())
            {
                var r = (JsonObject)Clone(item)!;
                r[res + "Id"] = one["Id"]!.DeepClone();
                Upsert(Records(S(spec["as"])!), r, null);
                Fit(spec, item, res, one["Id"]);
            }
            foreach (var (k, v) in o.Where(kv => kv.Value is JsonValue && kv.Key != "Id").ToList()) one[k] = v!.DeepClone();
        }
        Status(res, one, status);
        return Results.Json(m == "DELETE" ? one : body ?? one, json);
    }
    if (raw.Count != 2 || o == null || m == "DELETE") return null;
    var items = o.Count == 1 && o.Single().Value is JsonArray list ? list.OfType<JsonObject>().ToList() : [o];
    if (items.Count == 0) return Results.Json(new JsonArray(), json);
    var made = new List<JsonObject>();
    foreach (var item in items)
    {
        var rec = (JsonObject)Clone(item)!;
        rec["Id"] = 0;
        foreach (var (k, v) in defaults.GetValueOrDefault(res) ?? []) rec[k] ??= v?.DeepClone();
        // A record made of a list's item holds the item's values also under the seed's "itemFields" names for {res} (a
        // schedule's FromDate/ToDate: the billing's StartUseDate/EndUseDate).
        if (item != o)
            foreach (var (from, to) in itemFields.GetValueOrDefault(res) ?? [])
                rec[to] ??= item[from]?.DeepClone();
        // It takes the {Y}Id fields and Total{Y} counts it lacks of each record the item names (a schedule's cycle: its
        // branch, group and installations), which its run line holds too.
        if (item != o)
            foreach (var (k, v) in item.Where(kv => kv.Key.Length > 2 && kv.Key.EndsWith("Id")).ToList())
                foreach (var (f, fv) in Related(item, k[..^2], S(v)) ?? new JsonObject())
                    if ((f.Length > 2 && f.EndsWith("Id") || f.StartsWith("Total")) && !rec.ContainsKey(f)) rec[f] = fv?.DeepClone();
        // A cycle holding stored installations counts them and their meter lines instead (TotalInstallation, TotalMeter), as
        // Billing Center's row counts them.
        if (item != o && Records("Installation").Where(i => !Blank(S(rec[res + "CycleId"])) && Same(S(i[res + "CycleId"]), S(rec[res + "CycleId"]))).ToList() is { Count: > 0 } installed)
            (rec["TotalInstallation"], rec["TotalMeter"]) = (installed.Count, Records("InstallationMeter").Count(x => installed.Any(i => Same(S(i["Id"]), S(x["InstallationId"])))));
        Upsert(recs, rec, null);
        var number = rec.ContainsKey(res + "No") ? res + "No" : "Code";
        if (string.IsNullOrEmpty(S(rec[number]))) rec[number] = $"{S(rec["Id"]),6}".Replace(' ', '0');
        Status(res, rec, status);
        // The account a new record owns (the seed's "owned": an installation's consumer) is made with it, of its plain
        // values (its number as Code), named as its first related record with a name (the customer); it holds its Id, and
        // the account holds the record's as Last{res}Id (a consumer's LastInstallationId).
        if (owned.GetValueOrDefault(res) is { } part && Blank(S(rec[part + "Id"])))
        {
            var account = new JsonObject(nodeOpts);
            foreach (var (k, v) in rec)
                if (v is JsonValue && k != "Id" && k != "Status" && k != part + "Id") account[k] = v.DeepClone();
            account["Last" + res + "Id"] = rec["Id"]!.DeepClone();
            account["Name"] = rec.Where(kv => kv.Key.Length > 2 && kv.Key.EndsWith("Id")).Select(kv => S(Related(rec, kv.Key[..^2], S(kv.Value))?["Name"])).FirstOrDefault(n => !string.IsNullOrEmpty(n)) ?? "";
            rec[part + "Id"] = Upsert(Records(part), account, "0")["Id"]!.DeepClone();
        }
        if (item != o)
        {
            var line = (JsonObject)Clone(item)!;
            foreach (var (f, fv) in rec.Where(kv => kv.Key.Length > 2 && kv.Key.EndsWith("Id") || kv.Key.StartsWith("Total")).ToList()) line[f] ??= fv?.DeepClone();
            (line["Id"], line[res + "Id"], line["RunDate"], line["RunBy"]) = (0, rec["Id"]!.DeepClone(), DateTime.Now.ToString("s"), who);
            Upsert(Records(res + "Run"), line, null);
        }
        made.Add(rec);
    }
    foreach (var paid in (o["Details"] as JsonArray ?? []).OfType<JsonObject>().Where(d => d.ContainsKey("InvoiceDebtId")))
        foreach (var debt in store.Values.SelectMany(l => l).Concat(routes.Values.SelectMany(Walk)).SelectMany(Walk).Where(d => d != paid && Same(S(d["InvoiceDebtId"]), S(paid["InvoiceDebtId"]))).Distinct().ToList())
            foreach (var (field, sign) in new[] { ("UnpaidAmount", -1m), ("AmountToPay", -1m), ("PaidAmount", 1m) })
                if (decimal.TryParse(S(debt[field]), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) && decimal.TryParse(S(paid["Amount"]), NumberStyles.Float, CultureInfo.InvariantCulture, out var amount))
                    debt[field] = v + sign * amount;
    return items[0] == o ? Results.Json(made[0], json) : Results.Json(made, json);
}

// An invoice an installation of the readings (InstallationId, InstallationMeterId, Previous, Current, Multiplier), of the
// type named (the seed's "enums" for Invoice), made by NewInvoice, its currency else its tariff's; an InvoiceDetail line a
// reading (Charge): its usage ((Current - Previous) x Multiplier) as MeterTotal and Quantity, its meter's code (mc, else the
// Serial of its mid), at the Rate of the step (TariffDetails) of its meter's tariff (the installation meter's tid) whose
// StartQty..EndQty holds it (else the first step) as UnitPrice and LineTotal, with the step's account item, the step's Id as
// RatingRefId; the invoice's Consumption1 the lines' usage. Each reading keeps the invoice's Id, and its meter line's
// PreviousReading becomes the reading billed (the next bill's previous).
void Bill(List<JsonObject> readings, JsonObject run, string type)
{
    foreach (var byInstallation in readings.GroupBy(r => S(r["InstallationId"]) ?? ""))
    {
        var invoice = NewInvoice(Records("Installation").FirstOrDefault(i => Same(S(i["Id"]), byInstallation.Key)) ?? new JsonObject { ["Id"] = Num(JsonValue.Create(byInstallation.Key)) },
            run, type, $"Power {DateTime.Now:MM-yyyy}");
        var row = 0;
        foreach (var reading in byInstallation)
        {
            var meter = Records("InstallationMeter").FirstOrDefault(x => Same(S(x["Id"]), S(reading["InstallationMeterId"]))) ?? new JsonObject();
            var multiplier = Num(reading["Multiplier"]) is 0 ? 1 : Num(reading["Multiplier"]);
            var used = Usage(reading);
            var tariff = Records("Tariff").FirstOrDefault(t => Same(S(t["Id"]), S(meter["tid"])));
            var steps = (tariff?["TariffDetails"] as JsonArray ?? []).OfType<JsonObject>().ToList();
            if (invoice["CurrencyId"] is null && tariff?["CurrencyId"] is { } currency) invoice["CurrencyId"] = currency.DeepClone();
            var step = steps.FirstOrDefault(s => Num(s["StartQty"]) <= used && used <= Num(s["EndQty"])) ?? steps.FirstOrDefault() ?? new JsonObject();
            var detail = new JsonObject(nodeOpts)
            {
                ["Id"] = 0, ["InvoiceId"] = invoice["Id"]!.DeepClone(), ["RowNo"] = ++row, ["AccountItemId"] = step["AccountItemId"]?.DeepClone(),
                ["ItemName"] = S(Related(step, "AccountItem", S(step["AccountItemId"]))?["Name"]) ?? "Energy", ["Quantity"] = used, ["UnitPrice"] = Num(step["Rate"]),
                ["LineTotal"] = used * Num(step["Rate"]), ["RatingRefId"] = step["Id"]?.DeepClone(), ["TariffId"] = meter["tid"]?.DeepClone(), ["MeterClass"] = meter["mcc"]?.DeepClone(),
                ["InstallationMeterId"] = reading["InstallationMeterId"]?.DeepClone(), ["MeterMultiplier"] = multiplier, ["MeterCode"] = S(meter["mc"]) is { Length: > 0 } code ? code : S(Related(meter, "Meter", S(meter["mid"]))?["Serial"]),
                ["MeterPrevoius"] = S(reading["Previous"]), ["MeterCurrent"] = S(reading["Current"]), ["MeterTotal"] = used
            };
            foreach (var unset in detail.Where(kv => kv.Value is null).Select(kv => kv.Key).ToList()) detail.Remove(unset); // the client's numbers take no null
            Charge(invoice, detail);
            invoice["Consumption1"] = Num(invoice["Consumption1"]) + used;
            (reading["InvoiceId"], meter["PreviousReading"]) = (invoice["Id"]!.DeepClone(), reading["Current"]?.DeepClone());
        }
    }
}

// An invoice of an installation (none stored: of its Id), of the type named (the seed's "enums" for Invoice) and Pending,
// titled, dated now, its branch, consumer, customer and currency the installation's, then its dates, due date and {X}Id the run's;
// kept, numbered INV- its Id in six digits and its own debt (InvoiceDebtId: its Id).
JsonObject NewInvoice(JsonObject installation, JsonObject run, string type, string title)
{
    var invoice = new JsonObject(nodeOpts) { ["Id"] = 0, ["InvoiceNo"] = "", ["InvoiceDate"] = DateTime.Now.ToString("s"), ["Title"] = title,
        ["InstallationId"] = installation["Id"]?.DeepClone() ?? 0, ["PaidAmount"] = 0 };
    foreach (var f in new[] { "BranchId", "ConsumerId", "CustomerId", "CurrencyId" }.Where(f => installation[f] != null)) invoice[f] = installation[f]!.DeepClone();
    foreach (var (k, v) in run.Where(kv => kv.Value is JsonValue && (kv.Key.EndsWith("Date") || kv.Key.EndsWith("Id")))) invoice[k] = v!.DeepClone();
    Status("Invoice", invoice, type);
    Status("Invoice", invoice, "Pending");
    Upsert(Records("Invoice"), invoice, null);
    (invoice["InvoiceNo"], invoice["InvoiceDebtId"]) = ($"INV-{S(invoice["Id"]),6}".Replace(' ', '0'), invoice["Id"]!.DeepClone());
    return invoice;
}

// A line charged on an invoice: the invoice takes its account item's account type's DebtTypeId and AccountDivisionId where
// it has none (a debt of that type and division), the line the invoice's division; the line is kept as an InvoiceDetail
// and its LineTotal added to the invoice's TotalAmount, all of it unpaid (UnpaidAmount, AmountToPay).
void Charge(JsonObject invoice, JsonObject line)
{
    var item = Related(line, "AccountItem", S(line["AccountItemId"])) ?? new JsonObject();
    foreach (var f in new[] { "DebtTypeId", "AccountDivisionId" })
        if (invoice[f] is null && Related(item, "AccountType", S(item["AccountTypeId"]))?[f] is { } v) invoice[f] = v.DeepClone();
    if (invoice["AccountDivisionId"] is { } division) line["AccountDivisionId"] = division.DeepClone();
    Upsert(Records("InvoiceDetail"), line, null);
    invoice["TotalAmount"] = Num(invoice["TotalAmount"]) + Num(line["LineTotal"]);
    (invoice["UnpaidAmount"], invoice["AmountToPay"]) = (Num(invoice["TotalAmount"]), Num(invoice["TotalAmount"]));
}

// A billing's stored invoices (those whose {field} is its id), as its rows count them: all (none stored: its own count),
// those not printed yet (no LastPrintDate) and those printed.
(decimal All, int NotPrinted, int Printed) Invoices(string field, JsonNode? id, JsonNode? own)
{
    var billed = Records("Invoice").Where(v => id != null && Same(S(v[field]), S(id))).ToList();
    var notPrinted = billed.Count(v => v["LastPrintDate"] is null);
    return (billed.Count > 0 ? billed.Count : Num(own), notPrinted, billed.Count - notPrinted);
}

// The record a part fits (the seed's "parts": the "of" record its "fits" field names, a meter line's meter by its mid); Fit
// gives it the part's status and the owner's Id as Current{res}Id.
JsonObject? Fitted(JsonObject spec, JsonObject part) => Records(S(spec["of"])!).FirstOrDefault(x => Same(S(x["Id"]), S(part[S(spec["fits"])!])));
void Fit(JsonObject spec, JsonObject part, string res, JsonNode? owner)
{
    if (Fitted(spec, part) is not { } fitted) return;
    Status(S(spec["of"])!, fitted, S(spec["status"])!);
    fitted["Current" + res + "Id"] = owner?.DeepClone();
}

// The record's status fields (those the seed's "enums" name for {res}) set to the named value (unset: only those 0 or missing).
void Status(string res, JsonObject r, string name, bool unset = false)
{
    foreach (var (field, names) in enums.Where(kv => kv.Key.StartsWith(res + ".", StringComparison.OrdinalIgnoreCase)))
        if (names.TryGetValue(name, out var n) && (!unset || Blank(S(r[field[(res.Length + 1)..]])))) r[field[(res.Length + 1)..]] = long.Parse(n);
}

// Every object in a JSON tree.
IEnumerable<JsonObject> Walk(JsonNode? n) => n switch
{
    JsonObject o => o.Select(kv => kv.Value).SelectMany(Walk).Prepend(o),
    JsonArray a => a.SelectMany(Walk),
    _ => []
};

// Another record has the same Code, else the same serial, else the same Name, else (a record of none: a report run)
// the same whole numbers but its Id and status (its Year, Quarter and CompanyId).
bool IsExists(List<JsonObject> recs, JsonObject e, string? id)
{
    id ??= S(e["Id"]);
    string[][] tiers = [["Code"], e.Select(kv => kv.Key).Where(k => k.Contains("Serial", StringComparison.OrdinalIgnoreCase)).ToArray(), ["Name"],
        e.Where(kv => kv.Key != "Id" && !kv.Key.EndsWith("Status") && kv.Value is JsonValue v && v.GetValueKind() == JsonValueKind.Number).Select(kv => kv.Key).ToArray()];
    var keys = tiers.FirstOrDefault(t => t.Length > 0 && t.All(k => !string.IsNullOrWhiteSpace(S(e[k]))));
    return keys != null && recs.Any(r => !Same(S(r["Id"]), id) && keys.All(k => ci.Equals(S(r[k])?.Trim(), S(e[k])?.Trim())));
}

// Adds (Id 0 or an empty Guid gets the next integer or a new Guid) or replaces the record with the same Id.
JsonObject Upsert(List<JsonObject> recs, JsonObject e, string? id)
{
    var given = id ?? S(e["Id"]);
    if (Guid.TryParse(given, out var g)) e["Id"] = (g == Guid.Empty ? Guid.NewGuid() : g).ToString();
    else if (long.TryParse(given, out var n) && n != 0) e["Id"] = n;
    else e["Id"] = recs.Select(r => long.TryParse(S(r["Id"]), out var x) ? x : 0).DefaultIfEmpty(0).Max() + 1;
    var i = recs.FindIndex(r => Same(S(r["Id"]), S(e["Id"])));
    // Who added it (a model's CreatedBy): an added record left blank there takes the signed-in user; an edit keeps the first.
    if (i >= 0 && recs[i]["CreatedBy"] is { } first) e["CreatedBy"] = first.DeepClone();
    else if (i < 0 && e.ContainsKey("CreatedBy") && Blank(S(e["CreatedBy"]))) e["CreatedBy"] = who;
    if (i >= 0) recs[i] = e; else recs.Add(e);
    // The items of its lists with Id 0 (a meter's MeterRegisters) get the next Id of that list's items in the resource, and
    // the items holding a blank {res}Id the record's Id there (the register's MeterId).
    var res = store.FirstOrDefault(kv => ReferenceEquals(kv.Value, recs)).Key;
    foreach (var (f, list) in e.ToList())
        foreach (var item in (list as JsonArray ?? []).OfType<JsonObject>())
        {
            if (S(item["Id"]) == "0") item["Id"] = recs.SelectMany(r => r[f] as JsonArray ?? []).OfType<JsonObject>().Select(x => long.TryParse(S(x["Id"]), out var y) ? y : 0).Max() + 1;
            if (res != null && item.ContainsKey(res + "Id") && Blank(S(item[res + "Id"]))) item[res + "Id"] = e["Id"]!.DeepClone();
        }
    return e;
}

List<string>? CodesOf(JsonNode? body) => body switch
{
    JsonObject o when o["Codes"] is JsonArray a => a.Select(x => S(x) ?? "").ToList(),
    JsonArray a when a.Count > 0 && a.All(x => x is JsonObject i && i.ContainsKey("Code")) => a.Select(x => S(x!["Code"]) ?? "").ToList(),
    _ => null
};
List<JsonObject> Records(string res) => store.TryGetValue(res, out var l) ? l : store[res] = [];
JsonObject? UserById(int id) => users.FirstOrDefault(u => S(u["UserId"]) == id.ToString());
IResult One(JsonNode? n) => n == null ? Results.NoContent() : Results.Json(n, json);
JsonNode? Clone(JsonNode? n) => n == null ? null : JsonNode.Parse(n.ToJsonString(), nodeOpts);
string BaseOf(HttpContext c) => $"{c.Request.Scheme}://{c.Request.Host}";

async Task<JsonNode?> ReadJson(HttpRequest r)
{
    var text = await new StreamReader(r.Body).ReadToEndAsync();
    if (string.IsNullOrWhiteSpace(text)) return null;
    try { return JsonNode.Parse(text, nodeOpts); } catch (JsonException) { return JsonValue.Create(text); }
}

// A day as the calendars read it (HolidayView): a stored Holiday holding it (FromDate to ToDate, in a later year too where it
// RepeatNextYear) with its Name as Description, else a weekend or week day; as a due date counts days (due), a holiday,
// Saturday (Sunday: a holiday) or work day (the seed's "enums" for HolidayView.Status).
JsonObject DayRow(DateTime d, bool due)
{
    var holiday = Records("Holiday").FirstOrDefault(h => DateOf(S(h["FromDate"])) is var from && (S(h["RepeatNextYear"]) == "true" && d.Year > from.Year ? d.AddYears(from.Year - d.Year) : d) is var day
        && from.Date <= day && day <= DateOf(S(h["ToDate"])).Date);
    var status = holiday != null || due && d.DayOfWeek == DayOfWeek.Sunday ? "Holiday" : d.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday ? (due ? "Saturday" : "Weekend") : due ? "WorkDay" : "Week";
    return new JsonObject { ["Day"] = d.ToString("s"), ["Status"] = long.Parse(EnumValue("HolidayView", "Status", status)!), ["Description"] = S(holiday?["Name"]) ?? "" };
}

// A date as the client sends it (ISO text, or /Date(ms)/); none: DateTime.MinValue.
static DateTime DateOf(string? s) => Regex.Match(s ?? "", @"^/Date\((-?\d+)") is { Success: true } ms ? DateTimeOffset.FromUnixTimeMilliseconds(long.Parse(ms.Groups[1].Value)).UtcDateTime
    : DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.MinValue;

static string? S(JsonNode? n) => n switch { null => null, JsonValue v when v.TryGetValue<string>(out var s) => s, _ => n.ToJsonString() };
// A reading's usage: (Current - Previous) x Multiplier (unset: 1).
static decimal Usage(JsonObject r) => (Num(r["Current"]) - Num(r["Previous"])) * (Num(r["Multiplier"]) is 0 ? 1 : Num(r["Multiplier"]));
static decimal Num(JsonNode? n) => decimal.TryParse(S(n), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;
static bool IsId(string s) => long.TryParse(s, out _) || Guid.TryParse(s, out _);
static bool Blank(string? s) => string.IsNullOrEmpty(s) || s == "0" || s == Guid.Empty.ToString() || s == "-1";
static bool Same(string? a, string? b) =>
    a != null && b != null && decimal.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out var x) && decimal.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out var y)
        ? x == y : string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
static bool IsLoopback(string url) =>
    Uri.TryCreate(url, UriKind.Absolute, out var uri) && IPAddress.TryParse(uri.Host.Trim('[', ']'), out var ip) && IPAddress.IsLoopback(ip);
