// Stands in for the warehouse server the WMS client talks to: inbound and inventory (入库管理, 库存管理).
//
// GET  api/inventory/shelf                 warehouseId, isOut (1 = only tyres still in stock), idCode, location,
//        unLoadTimeStart/End, reservoir (spaceCode), vas, carNumber, status (1 已上架 = 1 or 3, 0 未上架),
//        isDue (1 = stored more than 180 days, 0 = not), guestName (garage name part) or guestNo (garage number),
//        modelType, season, currentPage, pageSize
//   → list: id, idCode, orderNo, carNumber, brand, tyreType (1/2/3), season (0/1/2), modelType, productionTime,
//     expirationTime, vas (0/1/2), status, reservoir, location, inventory (1), guestNo, guestName, unLoadTime,
//     inputTime, shelfTime, goodsAge (days, intake day = 1), isDue (0/1);
//     countInfo {sumInventory, sumOn, sumNotOn}
// POST api/tyre/season/change              orderNos (comma list), season, operatePerson
//   → sets the season of every tyre of those orders, one season log row per tyre; unknown order → success false
// GET  api/wms/tyre/season/log             idCode, currentPage, pageSize
//   → list: id, idCode, orderNo, beforeSeason, afterSeason, operatePerson, operateTime (newest first)
// GET  api/wms/inventory/examine/list      (入库记录 received)  \
// GET  api/wms/inventory/up/list           (上架 shelved)         |  warehouseId, idCode, carNumber, binCode (from or to bin),
// GET  api/wms/inventory/down/list         (下架 unshelved)       |  operateTimeStart/End, currentPage, pageSize
// GET  api/wms/inventory/move/list         (移位 moved)          /
//   → list: id, type (in/up/down/move), idCode, orderNo, carNumber, garageName, modelType, brand,
//     fromBin, toBin, bin (up: toBin, down: fromBin, move: toBin, in: ""), operateUser, operateTime (newest first);
//     countInfo {recordCount}
using System.Text.Json.Nodes;

namespace WmsServer
{
    public static class InventoryApi
    {
        const long DueMs = 180L * 86400000;

        public static void MapInventory(this WebApplication app, Store db)
        {
            app.Route(db, "api/inventory/shelf", a =>
            {
                long? wh = a.L("warehouseId");
                long now = Store.Now;
                var rows = (a.S("isOut") == "1" ? db.Stock(wh) : db.Rows("tyres", wh)).Select(t =>
                {
                    var g = db.Garage(t.S("garageNumber"));
                    long since = t.L("inputTime") ?? t.L("shelfTime") ?? now;
                    return new JsonObject
                    {
                        ["id"] = t.L("id"), ["idCode"] = t.S("idCode"), ["orderNo"] = t.S("orderNo"), ["carNumber"] = t.S("carNumber"),
                        ["brand"] = t.S("brand"), ["tyreType"] = t.L("tyreType"), ["season"] = t.L("season"), ["modelType"] = t.S("modelType"),
                        ["productionTime"] = t.S("productionTime"), ["expirationTime"] = t.L("expirationTime"), ["vas"] = t.L("vas"),
                        ["status"] = t.L("status"), ["reservoir"] = db.SpaceCode(wh, t.S("location")), ["location"] = t.S("location"),
                        ["inventory"] = 1, ["guestNo"] = t.S("garageNumber"), ["guestName"] = g?.S("company") ?? "",
                        ["unLoadTime"] = t.L("unLoadTime"), ["inputTime"] = t.L("inputTime"), ["shelfTime"] = t.L("shelfTime"),
                        ["goodsAge"] = (long)(DateTime.Now - DateTimeOffset.FromUnixTimeMilliseconds(since).LocalDateTime).TotalDays + 1,
                        ["isDue"] = now - since > DueMs ? 1 : 0
                    };
                }).Where(r =>
                    a.Like("idCode", r.S("idCode")) && a.Like("location", r.S("location")) && a.Span("unLoadTime", r.L("unLoadTime"))
                    && (!a.Has("reservoir") || r.S("reservoir") == a.S("reservoir")) && a.Is("vas", r.L("vas"))
                    && a.Like("carNumber", r.S("carNumber"))
                    && (a.Sel("status") is not long st || (r.L("status") is 1 or 3) == (st == 1))
                    && a.Is("isDue", r.L("isDue")) && a.Like("guestName", r.S("guestName"))
                    && (!a.Has("guestNo") || r.S("guestNo") == a.S("guestNo")) && a.Like("modelType", r.S("modelType"))
                    && a.Is("season", r.L("season")))
                .OrderByDescending(r => r.L("unLoadTime")).ToList();
                int on = rows.Count(r => r.L("status") is 1 or 3);
                return Api.Page(rows, a, new JsonObject { ["sumInventory"] = rows.Count, ["sumOn"] = on, ["sumNotOn"] = rows.Count - on });
            });

            app.Route(db, "api/tyre/season/change", a =>
            {
                var orders = a.List("orderNos");
                if (orders.Count == 0) return Api.Fail("请选择要操作的数据！");
                if (a.Sel("season") is not long season || season > 2) return Api.Fail("请选择轮胎适用季节");
                foreach (var no in orders)
                    if (!db.TyresOfOrder(no).Any()) return Api.Fail("订单不存在:" + no);
                long now = Store.Now;
                foreach (var t in orders.SelectMany(db.TyresOfOrder).ToList())
                {
                    db.Add("seasonLogs", new JsonObject
                    {
                        ["warehouseId"] = t.L("warehouseId"), ["idCode"] = t.S("idCode"), ["orderNo"] = t.S("orderNo"),
                        ["beforeSeason"] = t.L("season"), ["afterSeason"] = season,
                        ["operatePerson"] = a.S("operatePerson"), ["operateTime"] = now
                    });
                    t["season"] = season;
                }
                return Api.Ok(null, "轮胎的适用季节调整成功");
            });

            app.Route(db, "api/wms/tyre/season/log", a =>
                Api.Page(db.Rows("seasonLogs").Where(r => r.S("idCode") == a.S("idCode"))
                    .OrderByDescending(r => r.L("operateTime")).ThenByDescending(r => r.L("id")), a));

            foreach (var (path, type) in new[] { ("examine", "in"), ("up", "up"), ("down", "down"), ("move", "move") })
            {
                app.Route(db, "api/wms/inventory/" + path + "/list", a =>
                {
                    var rows = db.Rows("tyreLogs", a.L("warehouseId")).Where(r => r.S("type") == type).Select(r =>
                    {
                        var t = db.Tyre(r.S("idCode"));
                        return r.With(("orderNo", t.S("orderNo")), ("carNumber", t.S("carNumber")),
                            ("garageName", db.Garage(t.S("garageNumber"))?.S("company") ?? ""),
                            ("modelType", t.S("modelType")), ("brand", t.S("brand")),
                            ("bin", type == "down" ? r.S("fromBin") : r.S("toBin")));
                    }).Where(r => a.Like("idCode", r.S("idCode")) && a.Like("carNumber", r.S("carNumber"))
                        && (!a.Has("binCode") || a.Like("binCode", r.S("fromBin")) || a.Like("binCode", r.S("toBin")))
                        && a.Span("operateTime", r.L("operateTime")))
                    .OrderByDescending(r => r.L("operateTime")).ToList();
                    return Api.Page(rows, a, new JsonObject { ["recordCount"] = rows.Count });
                });
            }
        }
    }
}
