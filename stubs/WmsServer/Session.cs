// Stands in for the warehouse server the WMS client talks to: log in, the base tables, password.
//
// POST api/wms/user/login            userNo, password
//   → info {"user":{u_userModel fields but password, + roleId}, "warehouse":{"id","name"},
//           "menus":["1","6",...] (menu codes of the user's role, strings)}
//   unknown user, wrong password or status 0 → success false, 用户名或密码错误 / 账号已停用
// GET  api/wms/base/all              warehouseId
//   → info {"garage":[garage], "province":[proNumber, proName], "city":[cityNumber, cityName, proNumber],
//           "area":[areaNumber, areaName, cityNumber] (the areas this warehouse covers),
//           "space":[id, spaceCode, name, remark, updateUserName, updateTime] (this warehouse's)}
//   garage = garageId, number, company, userName (contact phone), detailed (street address),
//            areaNumber, reservedStartBin, reservedEndBin, proNumber, proName, cityNumber, cityName,
//            areaName, address (full) — the garages in the areas this warehouse covers
//   proNumber / cityNumber / areaNumber are integers.
// GET  api/wms/base/garage           warehouseId → info {"list":[garage]}
// POST api/wms/user/password/update  userId, oldPassword, newPassword
//   → success; wrong old password → success false, 原密码错误; empty new one → 新密码不能为空
using System.Text.Json.Nodes;

namespace WmsServer
{
    public static class SessionApi
    {
        public static void MapSession(this WebApplication app, Store db)
        {
            app.Route(db, "api/wms/user/login", a =>
            {
                var u = db.Rows("users").FirstOrDefault(x => x.S("userNo") == a.S("userNo"));
                if (u == null || u.S("password") != a.S("password")) return Api.Fail("用户名或密码错误");
                if (u.L("status") == 0) return Api.Fail("账号已停用");
                var user = u.DeepClone().AsObject();
                user.Remove("password");
                var wh = db.Rows("warehouses").First(w => w.L("id") == u.L("warehouseId"));
                var role = db.Rows("roles").FirstOrDefault(r => r.L("id") == u.L("roleId"));
                return Api.Ok(new JsonObject
                {
                    ["user"] = user,
                    ["warehouse"] = new JsonObject { ["id"] = wh.L("id"), ["name"] = wh.S("name") },
                    ["menus"] = role?["menus"]?.DeepClone() ?? new JsonArray()
                }, "登录成功");
            });

            app.Route(db, "api/wms/base/all", a =>
            {
                long? wh = a.L("warehouseId");
                var areas = db.Rows("areas", wh).Select(x => new JsonObject
                {
                    ["areaNumber"] = x.L("areaNumber"), ["areaName"] = x.S("areaName"), ["cityNumber"] = x.L("cityNumber")
                });
                return Api.Ok(new JsonObject
                {
                    ["garage"] = Api.Copy(db.Garages(wh).Select(db.GarageView)),
                    ["province"] = Api.Copy(db.Rows("provinces")),
                    ["city"] = Api.Copy(db.Rows("cities")),
                    ["area"] = Api.Copy(areas),
                    ["space"] = Api.Copy(db.Rows("spaces", wh))
                });
            });

            app.Route(db, "api/wms/base/garage", a =>
                Api.Ok(new JsonObject { ["list"] = Api.Copy(db.Garages(a.L("warehouseId")).Select(db.GarageView)) }));

            app.Route(db, "api/wms/user/password/update", a =>
            {
                var u = db.User(a.L("userId"));
                if (u == null) return Api.Fail("用户不存在");
                if (u.S("password") != a.S("oldPassword")) return Api.Fail("原密码错误");
                if (!a.Has("newPassword")) return Api.Fail("新密码不能为空");
                u["password"] = a.S("newPassword");
                u["updateUser"] = u.S("userName");
                u["updateDate"] = Store.Now;
                return Api.Ok(null, "密码修改成功");
            });
        }
    }
}
