// Part of the member web API stand-in: request context (token, member, arguments), the generic helpers the
// route table uses (find a member, page a list, filter by a date window, localize) and the error envelope.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Bravovan.Stubs.Api;

/// <summary>An error reply: application/problem+json with the app's ProblemDetailsCode in "code" and its
/// CustomValidationErrorCode in "customValidationErrorCode".</summary>
public sealed class ApiError(int status, string title, int code = 0, int custom = 0, JsonObject errors = null) : Exception(title)
{
    public int Status { get; } = status;
    public int Code { get; } = code;
    public int Custom { get; } = custom;
    public JsonObject Errors { get; } = errors;
}

public static partial class ApiHost
{
    const StringComparison Ic = StringComparison.OrdinalIgnoreCase;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly object Gate = new();

    /// <summary>The live data (data.json plus what the app posted). Lock <see cref="Sync"/> to read or change it.</summary>
    public static JsonObject Data { get; private set; }
    public static object Sync => Gate;

    /// <summary>A fresh copy of data.json.</summary>
    public static JsonObject Load()
    {
        using var s = typeof(ApiHost).Assembly.GetManifestResourceStream("data.json");
        var data = JsonNode.Parse(s).AsObject();
        RelativeDates(data);
        return data;
    }

    // "@-30" in data.json is today minus 30 days, so the data never ages out of the app's date windows.
    static void RelativeDates(JsonNode n)
    {
        static string Rel(JsonNode v) => v is JsonValue jv && jv.TryGetValue(out string s) && Regex.IsMatch(s, @"^@[+-]\d+$")
            ? DateTime.Today.AddDays(int.Parse(s[1..], Inv)).ToString("s", Inv) : null;
        if (n is JsonObject o)
            foreach (var k in o.Select(p => p.Key).ToList()) { if (Rel(o[k]) is { } d) o[k] = d; else RelativeDates(o[k]); }
        else if (n is JsonArray a)
            for (var i = 0; i < a.Count; i++) { if (Rel(a[i]) is { } d) a[i] = d; else RelativeDates(a[i]); }
    }

    static async Task Run(HttpContext c, Func<Req, object> handler, bool auth)
    {
        var r = new Req(c);
        string type = "application/json; charset=utf-8";
        byte[] body;
        try
        {
            await r.ReadAsync();
            lock (Gate)
            {
                r.Check(auth);
                var result = handler(r);
                (type, body) = result switch
                {
                    byte[] bytes => ("application/octet-stream", bytes),
                    JsonNode node => (type, Encoding.UTF8.GetBytes(Out(node, r.Lang).ToJsonString())),
                    _ => (type, JsonSerializer.SerializeToUtf8Bytes(result))
                };
            }
        }
        catch (Exception e)
        {
            var error = e as ApiError ?? new ApiError(500, "Server error: " + e.Message);
            if (error.Status == 500) Console.Error.WriteLine(e);
            var problem = new JsonObject { ["type"] = $"https://httpstatuses.io/{error.Status}", ["title"] = error.Message, ["status"] = error.Status };
            if (error.Code > 0) problem["code"] = error.Code;
            if (error.Custom > 0) problem["customValidationErrorCode"] = error.Custom;
            if (error.Errors != null) problem["errors"] = error.Errors;
            (c.Response.StatusCode, type, body) = (error.Status, "application/problem+json", Encoding.UTF8.GetBytes(problem.ToJsonString()));
        }
        c.Response.ContentType = type;
        await c.Response.Body.WriteAsync(body);
    }

    /// <summary>What is sent: a copy without internal "_" keys, {en,es} pairs in the request's language and
    /// LOB ids under "Lobs" as {Id, Name}.</summary>
    static JsonNode Out(JsonNode n, string lang) => n switch
    {
        JsonObject o when o.Count == 2 && o.ContainsKey("en") && o.ContainsKey("es") => Out(o[lang], lang),
        JsonObject o => new JsonObject(o.Where(p => !p.Key.StartsWith('_')).Select(p => KeyValuePair.Create(p.Key,
            p.Key == "Lobs" && p.Value is JsonArray a && a.All(x => x is JsonValue)
                ? Arr(a.Select(x => new JsonObject { ["Id"] = I(x), ["Name"] = S(Data["Lobs"][S(x)]) }))
                : Out(p.Value, lang)))),
        JsonArray a => new JsonArray(a.Select(x => Out(x, lang)).ToArray()),
        _ => n?.DeepClone()
    };

    static string Loc(JsonNode n, string lang) => S(Out(n, lang));

    // ---- small JSON helpers
    static string S(JsonNode n) => n is JsonValue v ? (v.TryGetValue(out string s) ? s : v.ToJsonString()) : n?.ToJsonString();
    static long? L(JsonNode n) => L(S(n));
    static long? L(string s) => long.TryParse(s, NumberStyles.Integer, Inv, out var x) ? x : null;
    static int? I(JsonNode n) => (int?)L(n);
    static int? I(string s) => (int?)L(s);
    static bool B(JsonNode n) => string.Equals(S(n), "true", Ic);
    static decimal Dec(JsonNode n) => decimal.TryParse(S(n), NumberStyles.Any, Inv, out var d) ? d : 0;
    static JsonNode C(JsonNode n) => n?.DeepClone();
    static JsonObject Tr(string en, string es) => new() { ["en"] = en, ["es"] = es };
    static JsonArray Arr(IEnumerable<JsonNode> xs) => new(xs.Select(x => x?.Parent == null ? x : x.DeepClone()).ToArray());
    static IEnumerable<JsonNode> Items(JsonNode list) => (list as JsonArray)?.Where(x => x != null && !(x is JsonObject o && B(o["_Removed"]))) ?? [];
    static JsonNode ById(JsonNode list, JsonNode id) => Items(list).FirstOrDefault(x => S(x["Id"]) == S(id));
    static JsonNode With(JsonNode o, string key, JsonNode value) { o[key] = value; return o; }
    static object Set(JsonNode o, string key, JsonNode value) { o[key] = value; return "OK"; }
    static object Done(object _) => new JsonObject { ["Success"] = true };
    static object Remove(JsonNode n) => n.Parent.AsArray().Remove(n);
    static JsonArray ListOf(JsonNode o, string key) => o[key] as JsonArray ?? (JsonArray)(o[key] = new JsonArray());
    static long NextId(IEnumerable<JsonNode> xs, string key) => xs.Select(x => L(x[key]) ?? 0).DefaultIfEmpty(0).Max() + 1;
    static string Now => DateTime.Now.ToString("s", Inv);

    /// <summary>Appends a copy of what was posted (stamped with the time) to owner[key]; logs keep the last 1000.</summary>
    static object Keep(JsonNode owner, string key, JsonNode item)
    {
        var list = ListOf(owner, key);
        var copy = C(item);
        if (copy is JsonObject o) o["_Received"] = Now;
        list.Add(copy);
        while (list.Count > 1000) list.RemoveAt(0);
        return "OK";
    }

    static DateTime? Dt(JsonNode n) => Dt(S(n));
    static DateTime? Dt(string s) =>
        string.IsNullOrWhiteSpace(s) ? null
        : DateTime.TryParseExact(s, ["MM/dd/yyyy", "M/d/yyyy", "MM-dd-yyyy"], Inv, DateTimeStyles.None, out var d) ? d
        : DateTimeOffset.TryParse(s, Inv, DateTimeStyles.AssumeLocal, out var o) ? o.LocalDateTime : null;
    static bool InWindow(DateTime? d, DateTime? from, DateTime? to) =>
        d != null && (from == null || d.Value.Date >= from.Value.Date) && (to == null || d.Value.Date <= to.Value.Date);

    /// <summary>The generic list reply: items in the request's date window (from/to arguments, on
    /// <paramref name="dateField"/>), newest first, one page (pageNumber/pageSize or pageId/pageQuantity),
    /// as { [name]: [...], TotalItems }. Date fields also get a "…String" (MM/dd/yyyy) twin.</summary>
    static JsonObject Page(Req r, IEnumerable<JsonNode> items, string name, string dateField, Func<JsonNode, JsonNode> map = null)
    {
        if (dateField != null)
            items = items.Where(x => InWindow(Dt(x[dateField]), r.From, r.To)).OrderByDescending(x => Dt(x[dateField]));
        var all = items.ToList();
        int number = I(r.Arg("pageNumber", "pageId")) ?? 1, size = I(r.Arg("pageSize", "pageQuantity")) ?? 0;
        var page = size > 0 ? all.Skip(Math.Max(number - 1, 0) * size).Take(size) : all;
        return new JsonObject { [name] = Arr(page.Select(x => DateStrings(map?.Invoke(x) ?? C(x)))), ["TotalItems"] = all.Count };
    }

    static JsonNode DateStrings(JsonNode n)
    {
        if (n is JsonObject o)
            foreach (var (k, v) in o.Where(p => p.Key.EndsWith("Date") && !o.ContainsKey(p.Key + "String") && p.Value is JsonValue).ToList())
                if (Dt(v) is { } d && S(v).Length >= 10) o[k + "String"] = d.ToString("MM/dd/yyyy", Inv);
        return n;
    }

    // ---- members
    static IEnumerable<JsonObject> Members => Data["Members"].AsArray().OfType<JsonObject>();
    static JsonObject Find(string id) => id == null ? null : Members.FirstOrDefault(m => S(m["MemberId"]) == id);
    static string ObjectId(JsonObject m) => m.ContainsKey("_Holder") ? null : m.TryGetPropertyValue("_ObjectId", out var v) ? S(v) : S(m["MemberId"]);
    static JsonObject ByObjectId(string oid) => oid == null ? null : Members.FirstOrDefault(m => ObjectId(m) == oid);
    static IEnumerable<JsonObject> Dependents(JsonObject m) =>
        S(m["MemberId"]) is { } id ? Members.Where(d => S(d["_Holder"]) == id && !B(d["_Removed"])) : [];
    static IEnumerable<JsonObject> Family(JsonObject m) => new[] { m }.Concat(Dependents(m));
    static int Lob(JsonNode m) => m == null ? 0 : I(m["_Lob"]) ?? (S(m["_Holder"]) is { } h ? Lob(Find(h)) : 0);
    static string FullName(JsonNode m) => $"{S(m?["FirstName"])} {S(m?["LastName"])}".Trim();
    static int Age(JsonNode m) => Dt(m["BirthDate"]) is { } b ? DateTime.Today.Year - b.Year - (DateTime.Today.DayOfYear < b.DayOfYear ? 1 : 0) : 0;

    /// <summary>The members a user's connections (member-guest permissions) still reach.</summary>
    static IEnumerable<JsonObject> Connected(JsonObject user, bool current = true) => Items(user?["_Connections"])
        .Where(x => !current || Dt(x["ExpirationDate"]) >= DateTime.Today)
        .Select(x => Find(S(x["MemberId"]))).Where(m => m != null && !B(m["_Removed"]));

    /// <summary>Who a signed-in user may see: their own member, their connections and those members' dependents.</summary>
    static HashSet<string> CircleOf(JsonObject user) =>
        new[] { user }.Concat(Connected(user)).SelectMany(Family).Select(m => S(m["MemberId"])).Where(id => id != null).ToHashSet();

    static ApiError Custom(int customValidationErrorCode) => new(400, "Validation error", 4, customValidationErrorCode);
    static ApiError Invalid(string field, string why = "Invalid") => new(400, "Validation error", 4, 0, new JsonObject { [field] = new JsonArray(why) });

    static void Require(Req r, params string[] fields)
    {
        var missing = fields.Where(f => string.IsNullOrWhiteSpace(r.Arg(f))).ToList();
        if (missing.Count > 0)
            throw new ApiError(400, "Validation error", 4, 0, new JsonObject(missing.Select(f => KeyValuePair.Create(f, (JsonNode)new JsonArray("Required")))));
    }

    static JsonNode ReadJwt(string token)
    {
        try
        {
            // Only the payload segment is decoded, and any token that fails to split or parse
            // gives null rather than an error; the signature is never checked here, whereas the
            // ASP.NET Core JWT bearer handler rejects a token whose signature does not verify.
            var p = token.Split('.')[1].Replace('-', '+').Replace('_', '/');
            return JsonNode.Parse(Convert.FromBase64String(p.PadRight(p.Length + (4 - p.Length % 4) % 4, '=')));
        }
        catch (Exception) { return null; }
    }

    static string MakeJwt(JsonObject claims, string key)
    {
        static string B64(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        var head = B64("""{"alg":"HS256","typ":"JWT"}"""u8.ToArray());
        var body = B64(Encoding.UTF8.GetBytes(claims.ToJsonString()));
        return $"{head}.{body}.{B64(HMACSHA256.HashData(Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes($"{head}.{body}")))}";
    }

    static string Base64(IFormFile f)
    {
        using var ms = new MemoryStream();
        f.CopyTo(ms);
        return Convert.ToBase64String(ms.ToArray());
    }

    static byte[] Image(JsonNode key) => S(Data["Images"][S(key) ?? ""]) is { } b64 ? Convert.FromBase64String(b64) : throw new ApiError(404, "Image not found");

    /// <summary>A one-page PDF (Helvetica, Latin-1) with a title and lines of text.</summary>
    static byte[] Pdf(string title, IEnumerable<string> lines)
    {
        static string E(string s) => (s ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        var text = new StringBuilder($"BT /F1 16 Tf 50 750 Td 18 TL ({E(title)}) Tj /F1 11 Tf T*");
        foreach (var l in lines) text.Append($" T* ({E(l)}) Tj");
        text.Append(" ET");
        string[] objects =
        [
            "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            $"<< /Length {text.Length} >>\nstream\n{text}\nendstream"
        ];
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (var i = 0; i < objects.Length; i++) { offsets.Add(pdf.Length); pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n"); }
        var xref = pdf.Length;
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
        foreach (var o in offsets) pdf.Append($"{o:D10} 00000 n \n");
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.Latin1.GetBytes(pdf.ToString());
    }

    /// <summary>The app's PDF reply (GetPDFResponse and its siblings): ContentType 1 = BASE64.</summary>
    static JsonObject Doc(Req r, string name, JsonNode title, IEnumerable<string> lines) => new()
    {
        ["FileName"] = $"{name}-{S(r.Member?["MemberId"]) ?? "document"}.pdf",
        ["File"] = Convert.ToBase64String(Pdf(r.T(title), lines.Where(l => l != null))),
        ["ContentType"] = 1
    };

    /// <summary>Per-request context: the caller from the bearer token, the member acted for, arguments.</summary>
    sealed class Req(HttpContext http)
    {
        public HttpContext Http { get; } = http;
        public JsonNode BodyNode { get; private set; }
        public IFormCollection Form { get; private set; }
        public JsonObject Caller { get; private set; }
        public JsonObject Acting { get; private set; }
        public string Lang { get; private set; } = "en";
        public string Host => $"{Http.Request.Scheme}://{Http.Request.Host}";
        JsonObject _member;

        public async Task ReadAsync()
        {
            var q = Http.Request;
            if (q.HasFormContentType) Form = await q.ReadFormAsync();
            else if (q.ContentLength != 0 && q.ContentType?.Contains("json", Ic) == true)
                try { BodyNode = await JsonNode.ParseAsync(q.Body); } catch (JsonException) { throw new ApiError(400, "Malformed JSON body"); }
        }

        /// <summary>The first of <paramref name="names"/> found in the route, the query (by the key's last
        /// dotted part, so "filters.MemberId" answers "memberId"), the JSON body or the form; case-insensitive.</summary>
        public string Arg(params string[] names)
        {
            foreach (var n in names)
            {
                if (Http.Request.RouteValues.TryGetValue(n, out var v) && v != null) return v.ToString();
                foreach (var (k, qv) in Http.Request.Query)
                    if (k[(k.LastIndexOf('.') + 1)..].Equals(n, Ic)) return qv.ToString();
                if (Node(n) is { } b) return b is JsonArray a ? string.Join(",", a.Select(S)) : S(b);
                if (Form?.FirstOrDefault(f => f.Key.Equals(n, Ic)) is { Key: not null } f) return f.Value.ToString();
            }
            return null;
        }

        public JsonNode Node(string name) => (BodyNode as JsonObject)?.FirstOrDefault(p => p.Key.Equals(name, Ic)).Value;
        public List<string> List(params string[] names) => names.Select(n => (Arg(n) ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries)
            .Where(x => x != "0").ToList()).FirstOrDefault(l => l.Count > 0) ?? [];
        public DateTime? From => Dt(Arg("dateFrom", "fromDate"));
        public DateTime? To => Dt(Arg("dateTo", "toDate"));
        public string T(JsonNode n) => Loc(n, Lang);
        string Header(string part) => Http.Request.Headers.FirstOrDefault(h => h.Key.Contains(part, Ic) && !string.IsNullOrEmpty(h.Value)).Value.ToString() is { Length: > 0 } v ? v : null;

        /// <summary>The member named by the route id or a memberId argument (the acting member when none),
        /// which must be in the caller's circle.</summary>
        public JsonObject Member => _member ??= Resolve(Arg("id", "memberId"));
        public HashSet<string> Circle => CircleOf(Caller);

        public JsonObject Resolve(string id)
        {
            if (string.IsNullOrEmpty(id)) return Acting ?? throw new ApiError(401, "Sign in required");
            var m = Find(id) ?? throw new ApiError(404, $"Member {id} not found");
            return Caller != null && Circle.Contains(id) ? m : throw new ApiError(403, $"Member {id} is not reachable with this sign-in");
        }

        public JsonObject Own(JsonObject m) => m == Caller ? m : throw new ApiError(403, "Only the signed-in member may do this");
        public JsonObject OwnRole() => S(Caller?["UserRoleId"]) == Arg("userRoleId") ? Caller : throw new ApiError(403, "User role does not match the sign-in");

        /// <summary>Maintenance window, app version, token, impersonation (MemberGuestToken), terms and
        /// feature checks that every route shares.</summary>
        public void Check(bool auth)
        {
            Lang = (Arg("language") ?? Header("lang") ?? "en").StartsWith("es", Ic) ? "es" : "en";
            if (!Http.Request.Path.Value.EndsWith("/maintenance", Ic) && InWindow(DateTime.Now, Dt(Data["Maintenance"]["StartDate"]), Dt(Data["Maintenance"]["EndDate"])))
                throw new ApiError(503, "The application is under maintenance");
            // The settings route tells an outdated app the store's versions, so it answers every version.
            if (!Http.Request.Path.Value.EndsWith("/settings", Ic) && Version.TryParse(Header("version"), out var version) && Version.TryParse(S(Data["Settings"]["MinimumAppVersion"]), out var minimum) && version < minimum)
                throw new ApiError(400, "This app version is no longer supported", 2);

            var authorization = Http.Request.Headers.Authorization.ToString();
            var token = authorization.Contains(' ') ? authorization[(authorization.IndexOf(' ') + 1)..] : authorization;
            // The caller is found from the token's oid claim alone: no signature, issuer, audience
            // or exp check is made, unlike the ASP.NET Core JWT bearer handler, which by default
            // rejects a token that fails any of these or is past its expiry.
            Caller = token.Length > 0 ? ByObjectId(S(ReadJwt(token)?["oid"])) : null;
            if (Caller == null) { if (auth) throw new ApiError(401, "Missing or unknown access token"); return; }
            if (B(Caller["_Removed"])) throw Custom(7);

            Acting = Caller;
            if (Http.Request.Headers["MemberGuestToken"].ToString() is { Length: > 0 } guest)
                Acting = S(ReadJwt(guest)?["MemberId"]) is { } id && Circle.Contains(id) ? Find(id) : throw new ApiError(403, "Member guest permission not valid");

            if (L(Header("feature")) is { } feature)
            {
                var accepted = I(Caller["_Terms"]);
                if (accepted == null) throw new ApiError(400, "Terms and conditions were never accepted", 5);
                if (accepted < I(Data["Terms"]["Id"])) throw new ApiError(400, "New terms and conditions to accept", 3);
                var apps = Items(Data["MainApplications"]).Where(a => L(a["MainApplicationId"]) == feature && Items(a["_Lobs"]).Any(l => I(l) == Lob(Acting))).ToList();
                if (apps.Count > 0 && apps.All(a => a["IsEnabled"] is { } e && !B(e))) throw new ApiError(400, "This feature is not active", 6);
            }
        }
    }
}
