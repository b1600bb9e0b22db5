// Stands in for the warehouse server the WMS client talks to: outbound and exceptions (出库管理, 异常管理).
// A tyre leaves the stock (isOut 1) when it goes on an outbill or a direct outbound.
// orderType 1 B2B / 2 B2B补发 / 3 B2C / 4 B2C补发. Pickup orderStatus 1 待生成 / 2 已生成.
// Outbill status 1 待打印 / 5 待拣货 / 10 拣货中 / 15 已验货.
//
// GET  api/wms/warehouse/bin/v1/listFetchTyreOrder  warehouseId, planSendTimeStart/End, createTimeStart/End,
//        outCreateTimeStart/End, fetchNo, company (garage name part) or garageNo, carOwnerPhone, orderStatus,
//        orderType, receiveProCode, receiveCityCode, receiveAreaCode, carNumber, currentPage, pageSize
//   → list: fetchNo, outNo ("" before one is made), planSendTime, totalNum, orderStatus, company, garageNo,
//     garagePhone, receiveProCode, receiveProName, receiveCityCode, receiveCityName, receiveAreaCode,
//     receiveAreaName, receiveAddress, orderType, createTime, outCreateTime, outCreateUser, carOwnerPhone,
//     carNumber; countInfo {fetchTyreOrderCount, sumQuantity}
// GET  api/wms/warehouse/bin/v1/listFetchOrderDetail fetchNo
//   → info = array of the order's tyres: boxNo, orderNo, carNumber, brand, modelType, tyreType, season, location
// POST api/outbill/create                           userId, fetchNos (comma list), createUser
//   → one outbill per pickup order (status 1, its tyres leave the stock); the order gets outNo,
//     orderStatus 2, outCreateTime, outCreateUser. Refused (nothing made) when an order already has an
//     outbill or one of its tyres is no longer in stock; info {"outNos":[...]}
// GET  api/wms/warehouse/bin/v1/listOutbill         warehouseId, planSendTimeStart/End, createTimeStart/End,
//        pickTimeStart/End, printTimeStart/End, outNo, receiveGarageName or receiveGarageNumber, customerMobile,
//        status, orderType, receiveProCode, receiveCityCode, receiveAreaCode, fetchNo, pickUser, carNumber,
//        currentPage, pageSize
//   → list: outNo, fetchNo, planSendTime, outQuantity, actualOutQuantity (after 已验货: lines − exception − void),
//     exceptionQuantity, voidQuantity, status, receiveGarageNumber, receiveGarageName, receiveMobile,
//     receiveProCode, receiveProName, receiveCityCode, receiveCityName, receiveAreaCode, receiveAreaName,
//     receiveAddress, orderType, customerMobile, carNumber, createTime, createUser, printTime, printUser,
//     pickTime, pickUser, checkTime, checkUser;
//     countInfo {outbillCount, sumOutQuantity, sumActualOutQuantity, exceptionQuantity, voidQuantity}
// GET  api/wms/warehouse/bin/v1/listOutbillDetail   warehouseId, outNo
//   → info {"item":{a listOutbill row}, "detail":[boxNo, orderNo, carNumber, brand, modelType, tyreType,
//     season, location, fetchNo, createTime (order time as text yyyy-MM-dd HH:mm:ss, shown as is)]}
// POST api/outbill/status/update                    outNos (comma list), status, user
//   → printUser = user, printTime = now, status raised to the one given (never lowered)
// POST api/wms/outbill/add                          warehouseId, garageNumber, planSendTime, idCodes (comma list),
//        createUser, orderType (default 1)
//   → a new outbill (status 1) of those tyres; each must be a tyre of this warehouse, in stock and on no other
//     outbill, else success false naming the code; info {"outNo"}
// GET  api/wms/outbill/exception/list               warehouseId, outNo, type (1 异常 / 2 作废), status (0 待处理 /
//        1 已处理), idCode, reportTimeStart/End, currentPage, pageSize
//   → list: id, outNo, idCode, type, reason, status, reportUser, reportTime, handleUser, handleTime, orderNo,
//     carNumber, brand, modelType, location, receiveGarageName (newest first);
//     countInfo {exceptionCount, voidCount, untreatedCount}
// GET  api/wms/inventory/out/list                   warehouseId, outOrderNo, deliveryPerson, outTimeStart/End,
//        currentPage, pageSize
//   → list of direct outbounds: outOrderNo, quantity, deliveryPerson, remark, outTime, createUser (newest first);
//     countInfo {orderCount, sumQuantity}
// GET  api/inventory/out/query                      warehouseId, outOrderNo
//   → list of its tyres: outOrderNo, deliveryPerson, remark, outTime, idCode, orderNo, carNumber, brand,
//     modelType, tyreType, season, productionTime, status, reservoir, location, senderName (garage),
//     senderAddress, guestMobile; total = tyre count
using System.Text.Json.Nodes;

namespace WmsServer
{
    public static class OutboundApi
    {
        static string Next(Store db, string collection, string field, string prefix) =>
            prefix + (db.Rows(collection).Select(r => long.TryParse(r.S(field).Substring(prefix.Length), out long n) ? n : 0)
                .DefaultIfEmpty(0).Max() + 1).ToString("D6");

        static JsonObject PickupRow(Store db, JsonObject o)
        {
            var g = db.GarageView(db.Garage(o.S("garageNumber")) ?? new JsonObject());
            return new JsonObject
            {
                ["fetchNo"] = o.S("fetchNo"), ["outNo"] = o.S("outNo"), ["planSendTime"] = o.L("planSendTime"),
                ["totalNum"] = o["idCodes"].AsArray().Count, ["orderStatus"] = o.L("orderStatus"), ["company"] = g.S("company"),
                ["garageNo"] = o.S("garageNumber"), ["garagePhone"] = g.S("userName"),
                ["receiveProCode"] = g.L("proNumber"), ["receiveProName"] = g.S("proName"), ["receiveCityCode"] = g.L("cityNumber"),
                ["receiveCityName"] = g.S("cityName"), ["receiveAreaCode"] = g.L("areaNumber"), ["receiveAreaName"] = g.S("areaName"),
                ["receiveAddress"] = g.S("detailed"), ["orderType"] = o.L("orderType"), ["createTime"] = o.L("createTime"),
                ["outCreateTime"] = o.L("outCreateTime"), ["outCreateUser"] = o.S("outCreateUser"),
                ["carOwnerPhone"] = o.S("carOwnerPhone"), ["carNumber"] = o.S("carNumber")
            };
        }

        static JsonObject OutbillRow(Store db, JsonObject o)
        {
            var g = db.GarageView(db.Garage(o.S("receiveGarageNumber")) ?? new JsonObject());
            var ex = db.Rows("exceptions").Where(e => e.S("outNo") == o.S("outNo")).ToList();
            int lines = o["lines"].AsArray().Count, exc = ex.Count(e => e.L("type") == 1), vd = ex.Count(e => e.L("type") == 2);
            return new JsonObject
            {
                ["outNo"] = o.S("outNo"), ["fetchNo"] = o.S("fetchNo"), ["planSendTime"] = o.L("planSendTime"),
                ["outQuantity"] = lines, ["actualOutQuantity"] = o.L("status") >= 15 ? lines - exc - vd : 0,
                ["exceptionQuantity"] = exc, ["voidQuantity"] = vd, ["status"] = o.L("status"),
                ["receiveGarageNumber"] = o.S("receiveGarageNumber"), ["receiveGarageName"] = g.S("company"),
                ["receiveMobile"] = g.S("userName"), ["receiveProCode"] = g.L("proNumber"), ["receiveProName"] = g.S("proName"),
                ["receiveCityCode"] = g.L("cityNumber"), ["receiveCityName"] = g.S("cityName"),
                ["receiveAreaCode"] = g.L("areaNumber"), ["receiveAreaName"] = g.S("areaName"), ["receiveAddress"] = g.S("detailed"),
                ["orderType"] = o.L("orderType"), ["customerMobile"] = o.S("customerMobile"), ["carNumber"] = o.S("carNumber"),
                ["createTime"] = o.L("createTime"), ["createUser"] = o.S("createUser"),
                ["printTime"] = o.L("printTime"), ["printUser"] = o.S("printUser"),
                ["pickTime"] = o.L("pickTime"), ["pickUser"] = o.S("pickUser"),
                ["checkTime"] = o.L("checkTime"), ["checkUser"] = o.S("checkUser")
            };
        }

        static JsonObject TyreRow(JsonObject t) => new JsonObject
        {
            ["boxNo"] = t.S("idCode"), ["orderNo"] = t.S("orderNo"), ["carNumber"] = t.S("carNumber"), ["brand"] = t.S("brand"),
            ["modelType"] = t.S("modelType"), ["tyreType"] = t.L("tyreType"), ["season"] = t.L("season"), ["location"] = t.S("location")
        };

        /// <summary>Makes an outbill of the tyres (checked by the caller) and takes them out of stock.</summary>
        static string MakeOutbill(Store db, long? wh, string fetchNo, string garageNumber, long? orderType, string mobile,
            long? planSendTime, long? orderTime, List<JsonObject> tyres, string user)
        {
            string outNo = Next(db, "outbills", "outNo", "CK");
            long now = Store.Now;
            var lines = new JsonArray();
            foreach (var t in tyres)
            {
                lines.Add(new JsonObject { ["boxNo"] = t.S("idCode"), ["fetchNo"] = fetchNo, ["orderTime"] = orderTime ?? now });
                t["isOut"] = 1;
                t["outNo"] = outNo;
                t["outTime"] = now;
            }
            db.Add("outbills", new JsonObject
            {
                ["outNo"] = outNo, ["warehouseId"] = wh, ["fetchNo"] = fetchNo, ["receiveGarageNumber"] = garageNumber,
                ["orderType"] = orderType, ["customerMobile"] = mobile,
                ["carNumber"] = string.Join(",", tyres.Select(t => t.S("carNumber")).Distinct()),
                ["planSendTime"] = planSendTime, ["createTime"] = now, ["createUser"] = user, ["status"] = 1,
                ["printTime"] = null, ["printUser"] = "", ["pickTime"] = null, ["pickUser"] = "",
                ["checkTime"] = null, ["checkUser"] = "", ["lines"] = lines
            });
            return outNo;
        }

        public static void MapOutbound(this WebApplication app, Store db)
        {
            app.Route(db, "api/wms/warehouse/bin/v1/listFetchTyreOrder", a =>
            {
                var rows = db.Rows("pickupOrders", a.L("warehouseId")).Select(o => PickupRow(db, o)).Where(r =>
                    a.Span("planSendTime", r.L("planSendTime")) && a.Span("createTime", r.L("createTime"))
                    && a.Span("outCreateTime", r.L("outCreateTime")) && a.Like("fetchNo", r.S("fetchNo"))
                    && a.Like("company", r.S("company")) && (!a.Has("garageNo") || r.S("garageNo") == a.S("garageNo"))
                    && a.Like("carOwnerPhone", r.S("carOwnerPhone")) && a.Is("orderStatus", r.L("orderStatus"))
                    && a.Is("orderType", r.L("orderType")) && a.Is("receiveProCode", r.L("receiveProCode"))
                    && a.Is("receiveCityCode", r.L("receiveCityCode")) && a.Is("receiveAreaCode", r.L("receiveAreaCode"))
                    && a.Like("carNumber", r.S("carNumber")))
                    .OrderByDescending(r => r.L("createTime")).ToList();
                return Api.Page(rows, a, new JsonObject
                {
                    ["fetchTyreOrderCount"] = rows.Count, ["sumQuantity"] = rows.Sum(r => r.L("totalNum") ?? 0)
                });
            });

            app.Route(db, "api/wms/warehouse/bin/v1/listFetchOrderDetail", a =>
            {
                var o = db.Rows("pickupOrders").FirstOrDefault(x => x.S("fetchNo") == a.S("fetchNo"));
                if (o == null) return Api.Fail("取货单不存在");
                return Api.Ok(Api.Copy(o["idCodes"].AsArray().Select(c => TyreRow(db.Tyre((string)c)))));
            });

            app.Route(db, "api/outbill/create", a =>
            {
                var orders = new List<JsonObject>();
                foreach (var no in a.List("fetchNos"))
                {
                    var o = db.Rows("pickupOrders").FirstOrDefault(x => x.S("fetchNo") == no);
                    if (o == null) return Api.Fail("取货单不存在:" + no);
                    if (o.S("outNo") != "") return Api.Fail("取货单" + no + "已生成出库单" + o.S("outNo"));
                    var gone = o["idCodes"].AsArray().Select(c => db.Tyre((string)c)).FirstOrDefault(t => t.L("isOut") == 1);
                    if (gone != null) return Api.Fail("取货单" + no + "的轮胎" + gone.S("idCode") + "已不在库存中");
                    orders.Add(o);
                }
                if (orders.Count == 0) return Api.Fail("请选择要出库的取货单！");
                var outNos = new JsonArray();
                foreach (var o in orders)
                {
                    var tyres = o["idCodes"].AsArray().Select(c => db.Tyre((string)c)).ToList();
                    string outNo = MakeOutbill(db, o.L("warehouseId"), o.S("fetchNo"), o.S("garageNumber"), o.L("orderType"),
                        o.S("carOwnerPhone"), o.L("planSendTime"), o.L("createTime"), tyres, a.S("createUser"));
                    o["outNo"] = outNo;
                    o["orderStatus"] = 2;
                    o["outCreateTime"] = Store.Now;
                    o["outCreateUser"] = a.S("createUser");
                    outNos.Add(outNo);
                }
                return Api.Ok(new JsonObject { ["outNos"] = outNos }, "生成成功");
            });

            app.Route(db, "api/wms/warehouse/bin/v1/listOutbill", a =>
            {
                var rows = db.Rows("outbills", a.L("warehouseId")).Select(o => OutbillRow(db, o)).Where(r =>
                    a.Span("planSendTime", r.L("planSendTime")) && a.Span("createTime", r.L("createTime"))
                    && a.Span("pickTime", r.L("pickTime")) && a.Span("printTime", r.L("printTime"))
                    && a.Like("outNo", r.S("outNo")) && a.Like("receiveGarageName", r.S("receiveGarageName"))
                    && (!a.Has("receiveGarageNumber") || r.S("receiveGarageNumber") == a.S("receiveGarageNumber"))
                    && a.Like("customerMobile", r.S("customerMobile")) && a.Is("status", r.L("status"))
                    && a.Is("orderType", r.L("orderType")) && a.Is("receiveProCode", r.L("receiveProCode"))
                    && a.Is("receiveCityCode", r.L("receiveCityCode")) && a.Is("receiveAreaCode", r.L("receiveAreaCode"))
                    && a.Like("fetchNo", r.S("fetchNo")) && a.Like("pickUser", r.S("pickUser")) && a.Like("carNumber", r.S("carNumber")))
                    .OrderByDescending(r => r.L("createTime")).ToList();
                return Api.Page(rows, a, new JsonObject
                {
                    ["outbillCount"] = rows.Count, ["sumOutQuantity"] = rows.Sum(r => r.L("outQuantity") ?? 0),
                    ["sumActualOutQuantity"] = rows.Sum(r => r.L("actualOutQuantity") ?? 0),
                    ["exceptionQuantity"] = rows.Sum(r => r.L("exceptionQuantity") ?? 0),
                    ["voidQuantity"] = rows.Sum(r => r.L("voidQuantity") ?? 0)
                });
            });

            app.Route(db, "api/wms/warehouse/bin/v1/listOutbillDetail", a =>
            {
                var o = db.Rows("outbills").FirstOrDefault(x => x.S("outNo") == a.S("outNo")
                    && (!a.Has("warehouseId") || x.L("warehouseId") == a.L("warehouseId")));
                if (o == null) return Api.Fail("出库单不存在");
                var detail = o["lines"].AsArray().OfType<JsonObject>().Select(l =>
                    TyreRow(db.Tyre(l.S("boxNo"))).With(("fetchNo", l.S("fetchNo")), ("createTime", Store.TimeText(l.L("orderTime")))));
                return Api.Ok(new JsonObject { ["item"] = OutbillRow(db, o), ["detail"] = Api.Copy(detail) });
            });

            app.Route(db, "api/outbill/status/update", a =>
            {
                var bills = a.List("outNos").Select(no => (no, bill: db.Rows("outbills").FirstOrDefault(x => x.S("outNo") == no))).ToList();
                var unknown = bills.FirstOrDefault(b => b.bill == null);
                if (unknown.no != null) return Api.Fail("出库单不存在:" + unknown.no);
                if (bills.Count == 0) return Api.Fail("请选择出库单");
                foreach (var (_, bill) in bills)
                {
                    bill["printUser"] = a.S("user");
                    bill["printTime"] = Store.Now;
                    bill["status"] = Math.Max(bill.L("status") ?? 1, a.L("status") ?? 5);
                }
                return Api.Ok();
            });

            app.Route(db, "api/wms/outbill/add", a =>
            {
                long? wh = a.L("warehouseId");
                if (db.Garage(a.S("garageNumber")) == null) return Api.Fail("请选择收货门店");
                if (a.L("planSendTime") == null) return Api.Fail("请选择送达时间");
                var codes = a.List("idCodes").Distinct().ToList();
                if (codes.Count == 0) return Api.Fail("请录入轮胎识别码");
                var tyres = new List<JsonObject>();
                foreach (var code in codes)
                {
                    var t = db.Tyre(code);
                    if (t == null || t.L("warehouseId") != wh) return Api.Fail("识别码" + code + "不存在");
                    var bill = db.Rows("outbills").FirstOrDefault(o => o["lines"].AsArray().OfType<JsonObject>().Any(l => l.S("boxNo") == code));
                    if (bill != null) return Api.Fail("识别码" + code + "已在出库单" + bill.S("outNo") + "上");
                    if (t.L("isOut") == 1) return Api.Fail("识别码" + code + "不在库存中");
                    tyres.Add(t);
                }
                string outNo = MakeOutbill(db, wh, "", a.S("garageNumber"), a.Sel("orderType") ?? 1, "", a.L("planSendTime"), null, tyres, a.S("createUser"));
                return Api.Ok(new JsonObject { ["outNo"] = outNo }, "出库单创建成功");
            });

            app.Route(db, "api/wms/outbill/exception/list", a =>
            {
                var rows = db.Rows("exceptions", a.L("warehouseId")).Where(e =>
                    a.Like("outNo", e.S("outNo")) && a.Is("type", e.L("type")) && a.Is("status", e.L("status"))
                    && a.Like("idCode", e.S("idCode")) && a.Span("reportTime", e.L("reportTime")))
                    .Select(e =>
                    {
                        var t = db.Tyre(e.S("idCode"));
                        var bill = db.Rows("outbills").FirstOrDefault(o => o.S("outNo") == e.S("outNo"));
                        return e.With(("orderNo", t.S("orderNo")), ("carNumber", t.S("carNumber")), ("brand", t.S("brand")),
                            ("modelType", t.S("modelType")), ("location", t.S("location")),
                            ("receiveGarageName", db.Garage(bill.S("receiveGarageNumber"))?.S("company") ?? ""));
                    }).OrderByDescending(r => r.L("reportTime")).ToList();
                return Api.Page(rows, a, new JsonObject
                {
                    ["exceptionCount"] = rows.Count(r => r.L("type") == 1), ["voidCount"] = rows.Count(r => r.L("type") == 2),
                    ["untreatedCount"] = rows.Count(r => r.L("status") == 0)
                });
            });

            app.Route(db, "api/wms/inventory/out/list", a =>
            {
                var rows = db.Rows("tempOuts", a.L("warehouseId")).Where(o =>
                    a.Like("outOrderNo", o.S("outOrderNo")) && a.Like("deliveryPerson", o.S("deliveryPerson")) && a.Span("outTime", o.L("outTime")))
                    .Select(o => new JsonObject
                    {
                        ["outOrderNo"] = o.S("outOrderNo"), ["quantity"] = o["idCodes"].AsArray().Count, ["deliveryPerson"] = o.S("deliveryPerson"),
                        ["remark"] = o.S("remark"), ["outTime"] = o.L("outTime"), ["createUser"] = o.S("createUser")
                    }).OrderByDescending(r => r.L("outTime")).ToList();
                return Api.Page(rows, a, new JsonObject { ["orderCount"] = rows.Count, ["sumQuantity"] = rows.Sum(r => r.L("quantity") ?? 0) });
            });

            app.Route(db, "api/inventory/out/query", a =>
            {
                var o = db.Rows("tempOuts").FirstOrDefault(x => x.S("outOrderNo") == a.S("outOrderNo")
                    && (!a.Has("warehouseId") || x.L("warehouseId") == a.L("warehouseId")));
                if (o == null) return Api.Fail("临时出库单不存在");
                var rows = o["idCodes"].AsArray().Select(c =>
                {
                    var t = db.Tyre((string)c);
                    var g = db.GarageView(db.Garage(t.S("garageNumber")) ?? new JsonObject());
                    return new JsonObject
                    {
                        ["outOrderNo"] = o.S("outOrderNo"), ["deliveryPerson"] = o.S("deliveryPerson"), ["remark"] = o.S("remark"),
                        ["outTime"] = o.L("outTime"), ["idCode"] = t.S("idCode"), ["orderNo"] = t.S("orderNo"),
                        ["carNumber"] = t.S("carNumber"), ["brand"] = t.S("brand"), ["modelType"] = t.S("modelType"),
                        ["tyreType"] = t.L("tyreType"), ["season"] = t.L("season"), ["productionTime"] = t.S("productionTime"),
                        ["status"] = t.L("status"), ["reservoir"] = db.SpaceCode(t.L("warehouseId"), t.S("location")),
                        ["location"] = t.S("location"), ["senderName"] = g.S("company"), ["senderAddress"] = g.S("address"),
                        ["guestMobile"] = g.S("userName")
                    };
                });
                return Api.Page(rows, a);
            });
        }
    }
}
