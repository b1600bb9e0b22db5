// Stands in for the warehouse server the WMS client talks to: base data (基础资料).
//
// GET  api/wms/basic/space/list        warehouseId, currentPage, pageSize
//   → list of spaces (wm_warehouse_spaceModel): id, spaceCode, name, remark, updateUserName, updateTime, warehouseId;
//     countInfo {spaceCount}
// GET  api/wms/basic/bin/list          warehouseId, spaceId (-1 = all), binCode, currentPage, pageSize
//   → list: id, binCode, spaceId, spaceCode, spaceName, occupied (0/1), idCode, orderNo, carNumber (the tyre in it),
//     reservedGarageId, reservedGarageNumber, reservedGarageName (the garage whose range holds it);
//     countInfo {binCount, occupiedCount, freeCount, reservedCount}
// GET  api/wms/basic/space/statistics  warehouseId
//   → list per space: spaceId, spaceCode, name, binCount, occupiedCount, freeCount, reservedCount
//     (counted from bins and stock); countInfo {binCount, occupiedCount, freeCount, reservedCount}
// GET  api/wms/basic/reserved/list     warehouseId, company, currentPage, pageSize
//   → list of the garages of this warehouse: garageId, number, company, userName (phone), detailed, address,
//     areaName, reservedStartBin, reservedEndBin
// POST api/wms/basic/reserved/save     warehouseId, garageId, reservedStartBin, reservedEndBin
//   → sets the range; both must be bins of this warehouse and end not before start (bin codes compared
//     in order), else success false
// GET  api/wms/basic/user/list         warehouseId, currentPage, pageSize
//   → list of accounts: u_userModel fields (never password) + roleId, roleName
// GET  api/wms/user/role/list          warehouseId, currentPage, pageSize
//   → list of roles: id, name, warehouseId, menuCodes ("1,6,7"), createUser, createDate
// POST api/wms/user/role/add           warehouseId, name, createDate, createUser
//   → a new role (no menus); name empty or already used in the warehouse → success false
// POST api/wms/user/role/update        roleId, warehouseId, name
//   → renames it; unknown role, empty or duplicate name → success false
using System.Text.Json.Nodes;

namespace WmsServer
{
    public static class BasicApi
    {
        static List<JsonObject> Bins(Store db, long? wh)
        {
            var occupied = db.Occupied(wh);
            var reserved = db.Reserved(wh);
            var spaces = db.Rows("spaces", wh).ToList();
            return db.Rows("bins", wh).OrderBy(b => b.S("binCode"), StringComparer.Ordinal).Select(b =>
            {
                occupied.TryGetValue(b.S("binCode"), out var t);
                reserved.TryGetValue(b.S("binCode"), out var g);
                var s = spaces.FirstOrDefault(x => x.L("id") == b.L("spaceId"));
                return new JsonObject
                {
                    ["id"] = b.L("id"), ["binCode"] = b.S("binCode"), ["spaceId"] = b.L("spaceId"),
                    ["spaceCode"] = s.S("spaceCode"), ["spaceName"] = s.S("name"), ["occupied"] = t == null ? 0 : 1,
                    ["idCode"] = t.S("idCode"), ["orderNo"] = t.S("orderNo"), ["carNumber"] = t.S("carNumber"),
                    ["reservedGarageId"] = g?.L("garageId"), ["reservedGarageNumber"] = g.S("number"),
                    ["reservedGarageName"] = g.S("company")
                };
            }).ToList();
        }

        static JsonObject Counts(List<JsonObject> bins)
        {
            int occupied = bins.Count(b => b.L("occupied") == 1);
            return new JsonObject
            {
                ["binCount"] = bins.Count, ["occupiedCount"] = occupied, ["freeCount"] = bins.Count - occupied,
                ["reservedCount"] = bins.Count(b => b.S("reservedGarageNumber") != "")
            };
        }

        static string RoleName(Store db, string name, long? wh, long? exceptId) =>
            name == "" ? "请输入角色名称"
            : db.Rows("roles", wh).Any(r => r.S("name") == name && r.L("id") != exceptId) ? "角色名称已存在" : null;

        public static void MapBasic(this WebApplication app, Store db)
        {
            app.Route(db, "api/wms/basic/space/list", a =>
            {
                var rows = db.Rows("spaces", a.L("warehouseId")).ToList();
                return Api.Page(rows, a, new JsonObject { ["spaceCount"] = rows.Count });
            });

            app.Route(db, "api/wms/basic/bin/list", a =>
            {
                var rows = Bins(db, a.L("warehouseId")).Where(b => a.Is("spaceId", b.L("spaceId")) && a.Like("binCode", b.S("binCode"))).ToList();
                return Api.Page(rows, a, Counts(rows));
            });

            app.Route(db, "api/wms/basic/space/statistics", a =>
            {
                long? wh = a.L("warehouseId");
                var bins = Bins(db, wh);
                var rows = db.Rows("spaces", wh).Select(s =>
                {
                    var row = new JsonObject { ["spaceId"] = s.L("id"), ["spaceCode"] = s.S("spaceCode"), ["name"] = s.S("name") };
                    foreach (var kv in Counts(bins.Where(b => b.L("spaceId") == s.L("id")).ToList())) row[kv.Key] = kv.Value.DeepClone();
                    return row;
                });
                return Api.Page(rows, a, Counts(bins));
            });

            app.Route(db, "api/wms/basic/reserved/list", a =>
                Api.Page(db.Garages(a.L("warehouseId")).Select(db.GarageView).Where(g => a.Like("company", g.S("company"))), a));

            app.Route(db, "api/wms/basic/reserved/save", a =>
            {
                long? wh = a.L("warehouseId");
                var g = db.Garages(wh).FirstOrDefault(x => x.L("garageId") == a.L("garageId"));
                if (g == null) return Api.Fail("门店不存在");
                string start = a.S("reservedStartBin"), end = a.S("reservedEndBin");
                foreach (var code in new[] { start, end })
                    if (!db.Rows("bins", wh).Any(b => b.S("binCode") == code)) return Api.Fail("仓位不存在:" + code);
                if (string.CompareOrdinal(end, start) < 0) return Api.Fail("截止仓位不能小于起始仓位");
                g["reservedStartBin"] = start;
                g["reservedEndBin"] = end;
                return Api.Ok(null, "保存成功");
            });

            app.Route(db, "api/wms/basic/user/list", a =>
                Api.Page(db.Rows("users", a.L("warehouseId")).Select(u =>
                {
                    var o = u.With(("roleName", db.Rows("roles").FirstOrDefault(r => r.L("id") == u.L("roleId"))?.S("name") ?? ""));
                    o.Remove("password");
                    return o;
                }), a));

            app.Route(db, "api/wms/user/role/list", a =>
                Api.Page(db.Rows("roles", a.L("warehouseId")).Select(r => new JsonObject
                {
                    ["id"] = r.L("id"), ["name"] = r.S("name"), ["warehouseId"] = r.L("warehouseId"),
                    ["menuCodes"] = string.Join(",", r["menus"].AsArray().Select(m => (string)m)),
                    ["createUser"] = r.S("createUser"), ["createDate"] = r.L("createDate")
                }), a));

            app.Route(db, "api/wms/user/role/add", a =>
            {
                long? wh = a.L("warehouseId");
                if (RoleName(db, a.S("name"), wh, null) is string error) return Api.Fail(error);
                var role = db.Add("roles", new JsonObject
                {
                    ["warehouseId"] = wh, ["name"] = a.S("name"), ["menus"] = new JsonArray(),
                    ["createUser"] = a.S("createUser"), ["createDate"] = a.L("createDate") ?? Store.Now
                });
                return Api.Ok(new JsonObject { ["id"] = role.L("id") }, "角色添加成功");
            });

            app.Route(db, "api/wms/user/role/update", a =>
            {
                var role = db.Rows("roles").FirstOrDefault(r => r.L("id") == a.L("roleId"));
                if (role == null) return Api.Fail("角色不存在");
                if (RoleName(db, a.S("name"), role.L("warehouseId"), role.L("id")) is string error) return Api.Fail(error);
                role["name"] = a.S("name");
                return Api.Ok(null, "角色修改成功");
            });
        }
    }
}
