// Stands in for the warehouse server the WMS client talks to (AppConfig.HostTyreWMS / HostTyreTMS):
// an in-memory warehouse loaded from seed.json at start; changes live until the process stops.
// Start: dotnet run --project stubs/WmsServer -- --urls http://127.0.0.1:5080
//
// Protocol: GET takes the query string k=v&k2=v2 (URL-encoded), POST the same string as an
// application/x-www-form-urlencoded body; every path accepts both. Every reply is
// {"success":bool,"message":string,"info":<json>}. A list reply is
// info = {"list":[...],"total":N,"countInfo":{...}}, paged by currentPage (from 1) and pageSize;
// without pageSize the whole list comes back, a page past the end is empty. Times are millisecond
// Unix timestamps. A filter that is absent, empty or negative ("-1" = 全部) is not applied.
// Endpoints are listed at the top of each area file: Session.cs, Print.cs, Inventory.cs,
// Outbound.cs, Basic.cs. Store.cs holds the data and the lookups the areas share.
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using WmsServer;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
app.MapSession(store);
app.MapPrint(store);
app.MapInventory(store);
app.MapOutbound(store);
app.MapBasic(store);
app.Run();

namespace WmsServer
{
    /// <summary>Request parameters: the query string and, for a form POST, the body.</summary>
    public class Args
    {
        readonly Dictionary<string, string> map = new Dictionary<string, string>();

        public Args(HttpRequest request, IFormCollection form)
        {
            foreach (var kv in request.Query) map[kv.Key] = kv.Value.ToString();
            if (form != null) foreach (var kv in form) map[kv.Key] = kv.Value.ToString();
        }

        /// <summary>Trimmed value, "" when absent.</summary>
        public string S(string key) => map.TryGetValue(key, out var v) ? (v ?? "").Trim() : "";

        public bool Has(string key) => S(key) != "";

        public long? L(string key) => long.TryParse(S(key), out var v) ? v : null;

        /// <summary>A chosen code: null when absent or negative (全部).</summary>
        public long? Sel(string key) => L(key) is long v && v >= 0 ? v : null;

        /// <summary>Comma-separated list.</summary>
        public List<string> List(string key) => S(key).Split(',').Select(x => x.Trim()).Where(x => x != "").ToList();

        /// <summary>Text filter: true when the key is absent or the field contains it (case-insensitive).</summary>
        public bool Like(string key, string field) => !Has(key) || (field ?? "").Contains(S(key), StringComparison.OrdinalIgnoreCase);

        /// <summary>Code filter: true when the key is not chosen or equals the field.</summary>
        public bool Is(string key, long? field) => Sel(key) is not long v || field == v;

        /// <summary>Time filter over name+"Start" / name+"End" (inclusive).</summary>
        public bool Span(string name, long? time)
        {
            if (L(name + "Start") is long s && (time == null || time < s)) return false;
            if (L(name + "End") is long e && (time == null || time > e)) return false;
            return true;
        }
    }

    public static class Api
    {
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        /// <summary>Maps one path (GET and POST); handlers run one at a time under the store's lock.</summary>
        public static void Route(this WebApplication app, Store db, string path, Func<Args, JsonObject> handler)
        {
            app.MapMethods("/" + path, new[] { "GET", "POST" }, async (HttpContext c) =>
            {
                IFormCollection form = c.Request.HasFormContentType ? await c.Request.ReadFormAsync() : null;
                var a = new Args(c.Request, form);
                JsonObject reply;
                lock (db)
                {
                    try { reply = handler(a); }
                    catch (Exception ex) { reply = Fail("服务器错误:" + ex.Message); }
                }
                return Results.Text(reply.ToJsonString(Json), "application/json; charset=utf-8");
            });
        }

        public static JsonObject Ok(JsonNode info = null, string message = "操作成功") =>
            new JsonObject { ["success"] = true, ["message"] = message, ["info"] = info };

        public static JsonObject Fail(string message) =>
            new JsonObject { ["success"] = false, ["message"] = message, ["info"] = null };

        /// <summary>List reply: one page of rows (each with the same keys in the same order, so
        /// DataTable pages line up), the total before paging and the counts.</summary>
        public static JsonObject Page(IEnumerable<JsonObject> rows, Args a, JsonObject countInfo = null)
        {
            var all = rows.ToList();
            var keys = new List<string>();
            foreach (var r in all) foreach (var kv in r) if (!keys.Contains(kv.Key)) keys.Add(kv.Key);
            IEnumerable<JsonObject> page = all;
            if (a.L("pageSize") is long size && size > 0)
            {
                long index = Math.Max(1, a.L("currentPage") ?? 1);
                page = all.Skip((int)((index - 1) * size)).Take((int)size);
            }
            var list = new JsonArray();
            foreach (var r in page)
            {
                var o = new JsonObject();
                foreach (var k in keys) o[k] = r[k]?.DeepClone();
                list.Add(o);
            }
            return Ok(new JsonObject { ["list"] = list, ["total"] = all.Count, ["countInfo"] = countInfo ?? new JsonObject() });
        }

        /// <summary>Plain array of copies.</summary>
        public static JsonArray Copy(IEnumerable<JsonObject> rows) => new JsonArray(rows.Select(r => (JsonNode)r.DeepClone()).ToArray());
    }
}
