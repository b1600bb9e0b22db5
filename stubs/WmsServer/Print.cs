// Stands in for the warehouse server the WMS client talks to: print management (打印管理).
//
// GET  api/wms/print/tag                           userId, boxNo (tyre code)
//   → info = one w_waybill_print_recordModel object of the tyre in the user's warehouse: id, warehouseId,
//     boxNo, orderNo, carNumber, tyreNum (tyres of the order), contactPhone (garage phone), tyreModel,
//     tyreSaveType (service 0/1/2), tyreSaveGarage (garage name), address (garage address), isPrinted,
//     isClean, isUpKeep, tel (owner phone), position, applicableType (tyreType), brand, productTime,
//     cacheTime (stored at), endTime (+180 days), printTime, scanTime, printPersonId, printPersonName,
//     createUser, createTime, reservedStartBin, reservedEndBin (of the tyre's garage), season;
//     the reply is kept as a print record. Unknown box no → success true, info null.
// GET  api/wms/print/record/list                   warehouseId, boxNo, orderNo, printTimeStart/End, currentPage, pageSize
//   → list of print records (the tag fields above: boxNo, orderNo, carNumber, tyreModel, tyreSaveGarage,
//     printPersonName, printTime, ...), newest first; countInfo {printCount}
// GET  api/wms/print/service/list                  warehouseId, orderNo, operateTimeStart/End, currentPage, pageSize
//   → list of service changes: id, orderNo, carNumber, beforeVas, afterVas (0 无 / 1 轮胎清洗 / 2 轮胎保养),
//     operatePerson, operateTime; newest first; countInfo {changeCount}
// POST api/wms/garage/print/add                    createUser, garageId, garageName, printNum
//   → info {"startNo","endNo"}: the next label numbers after every batch handed out so far (never reused);
//     the batch is kept for garage/print/list. printNum not > 0 or unknown garage → success false
// GET  api/wms/garage/print/list                   warehouseId, garageName, createTimeStart/End, currentPage, pageSize
//   → list of label batches: id, garageId, garageName, printNum, startNo, endNo, createUser, createTime;
//     newest first; countInfo {batchCount, sumPrintNum}
// GET  api/wms/warehouse/bin/v1/listGarageInfo     areaNumber (comma list), company
//   → info = array (not a list reply) of garages in those areas whose name contains company:
//     garageId, number, company, userName (phone), detailed, areaNumber, proName, cityName, areaName, address, ...
using System.Text.Json.Nodes;

namespace WmsServer
{
    public static class PrintApi
    {
        public static void MapPrint(this WebApplication app, Store db)
        {
            app.Route(db, "api/wms/print/tag", a =>
            {
                var user = db.User(a.L("userId"));
                var t = db.Tyre(a.S("boxNo"));
                if (user == null || t == null || t.L("warehouseId") != user.L("warehouseId")) return Api.Ok(null, "未查询到打印数据");
                var g = db.GarageView(db.Garage(t.S("garageNumber")) ?? new JsonObject());
                long now = Store.Now;
                var rec = new JsonObject
                {
                    ["warehouseId"] = t.L("warehouseId"), ["boxNo"] = t.S("idCode"), ["orderNo"] = t.S("orderNo"),
                    ["carNumber"] = t.S("carNumber"), ["tyreNum"] = db.TyresOfOrder(t.S("orderNo")).Count(),
                    ["contactPhone"] = g.S("userName"), ["tyreModel"] = t.S("modelType"), ["tyreSaveType"] = t.L("vas"),
                    ["tyreSaveGarage"] = g.S("company"), ["address"] = g.S("address"), ["isPrinted"] = 1,
                    ["isClean"] = t.L("vas") == 1 ? 1 : 0, ["isUpKeep"] = t.L("vas") == 2 ? 1 : 0, ["tel"] = t.S("tel"),
                    ["position"] = t.L("position"), ["applicableType"] = t.L("tyreType"), ["brand"] = t.S("brand"),
                    ["productTime"] = t.S("productionTime"), ["cacheTime"] = t.L("inputTime"),
                    ["endTime"] = t.L("inputTime") + 180L * 86400000, ["printTime"] = now, ["scanTime"] = now,
                    ["printPersonId"] = user.L("id"), ["printPersonName"] = user.S("userName"),
                    ["createUser"] = user.S("userName"), ["createTime"] = now,
                    ["reservedStartBin"] = g.S("reservedStartBin"), ["reservedEndBin"] = g.S("reservedEndBin"),
                    ["season"] = t.L("season") ?? 0
                };
                return Api.Ok(db.Add("printRecords", rec).DeepClone());
            });

            app.Route(db, "api/wms/print/record/list", a =>
            {
                var rows = db.Rows("printRecords", a.L("warehouseId"))
                    .Where(r => a.Like("boxNo", r.S("boxNo")) && a.Like("orderNo", r.S("orderNo")) && a.Span("printTime", r.L("printTime")))
                    .OrderByDescending(r => r.L("printTime")).ToList();
                return Api.Page(rows, a, new JsonObject { ["printCount"] = rows.Count });
            });

            app.Route(db, "api/wms/print/service/list", a =>
            {
                var rows = db.Rows("serviceChanges", a.L("warehouseId"))
                    .Where(r => a.Like("orderNo", r.S("orderNo")) && a.Span("operateTime", r.L("operateTime")))
                    .OrderByDescending(r => r.L("operateTime")).ToList();
                return Api.Page(rows, a, new JsonObject { ["changeCount"] = rows.Count });
            });

            app.Route(db, "api/wms/garage/print/add", a =>
            {
                long num = a.L("printNum") ?? 0;
                if (num <= 0) return Api.Fail("请输入打印套数");
                var g = db.Rows("garages").FirstOrDefault(x => x.L("garageId") == a.L("garageId"));
                if (g == null) return Api.Fail("门店不存在");
                long start = db.Rows("labelBatches").Select(b => b.L("endNo") ?? 0).DefaultIfEmpty(100000).Max() + 1;
                long? wh = db.Rows("areas").FirstOrDefault(x => x.L("areaNumber") == g.L("areaNumber"))?.L("warehouseId");
                db.Add("labelBatches", new JsonObject
                {
                    ["warehouseId"] = wh, ["garageId"] = g.L("garageId"), ["garageName"] = a.Has("garageName") ? a.S("garageName") : g.S("company"),
                    ["printNum"] = num, ["startNo"] = start, ["endNo"] = start + num - 1,
                    ["createUser"] = a.S("createUser"), ["createTime"] = Store.Now
                });
                return Api.Ok(new JsonObject { ["startNo"] = start, ["endNo"] = start + num - 1 });
            });

            app.Route(db, "api/wms/garage/print/list", a =>
            {
                var rows = db.Rows("labelBatches", a.L("warehouseId"))
                    .Where(r => a.Like("garageName", r.S("garageName")) && a.Span("createTime", r.L("createTime")))
                    .OrderByDescending(r => r.L("createTime")).ToList();
                return Api.Page(rows, a, new JsonObject { ["batchCount"] = rows.Count, ["sumPrintNum"] = rows.Sum(r => r.L("printNum") ?? 0) });
            });

            app.Route(db, "api/wms/warehouse/bin/v1/listGarageInfo", a =>
            {
                var areas = a.List("areaNumber");
                return Api.Ok(Api.Copy(db.Rows("garages")
                    .Where(g => areas.Contains(g.S("areaNumber")) && a.Like("company", g.S("company")))
                    .Select(db.GarageView)));
            });
        }
    }
}
