// Stands in for the warehouse server the WMS client talks to: its data. Each collection of
// seed.json is a JsonArray of JsonObject rows (System.Text.Json.Nodes), changed in place.
// Collections: warehouses, roles (menus = menu codes), users (roleId), provinces, cities, areas
// (warehouseId = the warehouse that covers it), garages (reservedStartBin/EndBin), spaces, bins,
// tyres (isOut, outNo / outOrderNo once gone), tyreLogs (type in/up/down/move), seasonLogs,
// serviceChanges, labelBatches, printRecords, pickupOrders (idCodes), outbills (lines),
// exceptions (type 1 异常 / 2 作废), tempOuts (idCodes).
using System.Text.Json.Nodes;

namespace WmsServer
{
    public class Store
    {
        readonly JsonObject root;

        Store(JsonObject root) { this.root = root; }

        /// <summary>Loads the seed; every time in it (a number of 13+ digits) is moved by the same
        /// amount so that seedMidnight becomes today 00:00 and "today" rows stay today.</summary>
        public static Store Load(string file)
        {
            var root = JsonNode.Parse(File.ReadAllText(file)).AsObject();
            long shift = new DateTimeOffset(DateTime.Today).ToUnixTimeMilliseconds() - (long)root["seedMidnight"];
            foreach (var kv in root) if (kv.Value is JsonArray rows) Shift(rows, shift);
            return new Store(root);
        }

        static void Shift(JsonNode node, long shift)
        {
            if (node is JsonArray array) foreach (var n in array) Shift(n, shift);
            if (node is not JsonObject o) return;
            foreach (var k in o.Select(p => p.Key).ToList())
            {
                if (o[k] is JsonValue v && v.TryGetValue<long>(out long t) && t >= 1_000_000_000_000L) o[k] = t + shift;
                else Shift(o[k], shift);
            }
        }

        public static long Now => DateTimeOffset.Now.ToUnixTimeMilliseconds();

        public static string TimeText(long? ms) =>
            ms == null ? "" : DateTimeOffset.FromUnixTimeMilliseconds(ms.Value).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");

        public IEnumerable<JsonObject> Rows(string name) => root[name].AsArray().OfType<JsonObject>();

        /// <summary>Rows of one warehouse.</summary>
        public IEnumerable<JsonObject> Rows(string name, long? warehouseId) => Rows(name).Where(r => r.L("warehouseId") == warehouseId);

        /// <summary>Adds the fields of row as a new row with the next id first; returns the new row.</summary>
        public JsonObject Add(string name, JsonObject row)
        {
            var o = new JsonObject { ["id"] = Rows(name).Select(r => r.L("id") ?? 0).DefaultIfEmpty(0).Max() + 1 };
            foreach (var kv in row.ToList())
            {
                row.Remove(kv.Key);
                o[kv.Key] = kv.Value;
            }
            root[name].AsArray().Add(o);
            return o;
        }

        public JsonObject User(long? id) => Rows("users").FirstOrDefault(u => u.L("id") == id);

        public JsonObject Tyre(string idCode) => Rows("tyres").FirstOrDefault(t => t.S("idCode") == idCode);

        public IEnumerable<JsonObject> TyresOfOrder(string orderNo) => Rows("tyres").Where(t => t.S("orderNo") == orderNo);

        public JsonObject Garage(string number) => Rows("garages").FirstOrDefault(g => g.S("number") == number);

        /// <summary>Garages in the areas the warehouse covers.</summary>
        public IEnumerable<JsonObject> Garages(long? warehouseId)
        {
            var areas = Rows("areas", warehouseId).Select(a => a.L("areaNumber")).ToHashSet();
            return Rows("garages").Where(g => areas.Contains(g.L("areaNumber")));
        }

        /// <summary>A garage with its place names: proNumber/proName, cityNumber/cityName,
        /// areaName and address (province + city + area + detailed).</summary>
        public JsonObject GarageView(JsonObject g)
        {
            var o = g.DeepClone().AsObject();
            var area = Rows("areas").FirstOrDefault(a => a.L("areaNumber") == g.L("areaNumber"));
            var city = Rows("cities").FirstOrDefault(c => c.L("cityNumber") == area?.L("cityNumber"));
            var pro = Rows("provinces").FirstOrDefault(p => p.L("proNumber") == city?.L("proNumber"));
            o["proNumber"] = pro?.L("proNumber");
            o["proName"] = pro?.S("proName") ?? "";
            o["cityNumber"] = city?.L("cityNumber");
            o["cityName"] = city?.S("cityName") ?? "";
            o["areaName"] = area?.S("areaName") ?? "";
            o["address"] = o.S("proName") + o.S("cityName") + o.S("areaName") + g.S("detailed");
            return o;
        }

        /// <summary>The space (spaceCode) of a bin of the warehouse, "" when none.</summary>
        public string SpaceCode(long? warehouseId, string binCode)
        {
            var bin = Rows("bins", warehouseId).FirstOrDefault(b => b.S("binCode") == binCode);
            return Rows("spaces").FirstOrDefault(s => s.L("id") == bin?.L("spaceId"))?.S("spaceCode") ?? "";
        }

        /// <summary>Tyres in stock (not gone on an outbill or a direct outbound).</summary>
        public IEnumerable<JsonObject> Stock(long? warehouseId) => Rows("tyres", warehouseId).Where(t => t.L("isOut") != 1);

        /// <summary>Shelved stock tyre by bin code.</summary>
        public Dictionary<string, JsonObject> Occupied(long? warehouseId)
        {
            var map = new Dictionary<string, JsonObject>();
            foreach (var t in Stock(warehouseId).Where(t => t.L("status") is 1 or 3 && t.S("location") != "")) map[t.S("location")] = t;
            return map;
        }

        /// <summary>Garage a bin is reserved for (bin codes compared in order), by bin code.</summary>
        public Dictionary<string, JsonObject> Reserved(long? warehouseId)
        {
            var map = new Dictionary<string, JsonObject>();
            foreach (var g in Garages(warehouseId).Where(g => g.S("reservedStartBin") != "" && g.S("reservedEndBin") != ""))
                foreach (var b in Rows("bins", warehouseId))
                    if (string.CompareOrdinal(b.S("binCode"), g.S("reservedStartBin")) >= 0 && string.CompareOrdinal(b.S("binCode"), g.S("reservedEndBin")) <= 0)
                        map.TryAdd(b.S("binCode"), g);
            return map;
        }
    }

    /// <summary>Reading fields of a row.</summary>
    public static class RowExt
    {
        public static string S(this JsonObject o, string key)
        {
            var v = o?[key];
            if (v == null) return "";
            return v.GetValueKind() == System.Text.Json.JsonValueKind.String ? v.GetValue<string>() : v.ToJsonString();
        }

        public static long? L(this JsonObject o, string key)
        {
            if (o?[key] is not JsonValue v) return null;
            if (v.TryGetValue<long>(out long l)) return l;
            if (v.TryGetValue<double>(out double d)) return (long)d;
            return long.TryParse(o.S(key), out l) ? l : null;
        }

        /// <summary>Copy with the given extra fields set.</summary>
        public static JsonObject With(this JsonObject o, params (string key, JsonNode value)[] fields)
        {
            var c = o.DeepClone().AsObject();
            foreach (var (k, v) in fields) c[k] = v;
            return c;
        }
    }
}
