/*
 * Fetches base data for the logged-in user's warehouse from the WMS server and stores the
 * resulting tables in SysData. LoadAll gets garages, regions and warehouse spaces in one request
 * and returns false when no result or an unsuccessful one comes back. LoadGarage refreshes only
 * the garage table and leaves the old one in place on failure. Both read SysData.User, so they
 * must run after login.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Utils;

namespace WMS
{
    /// <summary>
    /// 登录后从服务器加载基础资料
    /// </summary>
    public class BaseData
    {
        public bool LoadAll()
        {
            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            HttpResult result = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/wms/base/all", pars.ArrayToStringUnEncryption());
            if (result == null || !result.Success)
            {
                return false;
            }
            // Every one of the five keys must be in the response; a missing key makes the
            // dictionary indexer throw.
            Dictionary<string, object> info = result.InfoToArray();
            SysData.dtGarage = JsonHelper.ToObject<DataTable>(info["garage"]);
            SysData.dtProvince = JsonHelper.ToObject<DataTable>(info["province"]);
            SysData.dtCity = JsonHelper.ToObject<DataTable>(info["city"]);
            SysData.dtArea = JsonHelper.ToObject<DataTable>(info["area"]);
            SysData.dtWarehouseSpace = JsonHelper.ToObject<DataTable>(info["space"]);
            // Stamped only after all five tables have been set.
            SysData.SyncGarageTime = Public.DateTimeToTimeStamp(DateTime.Now);
            return true;
        }

        public void LoadGarage()
        {
            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            HttpResult result = HttpUtils.HttpGet(AppConfig.HostTyreWMS + "api/wms/base/garage", pars.ArrayToStringUnEncryption());
            // On failure the previous dtGarage and SyncGarageTime remain unchanged.
            if (result != null && result.Success)
            {
                SysData.dtGarage = JsonHelper.ToObject<DataTable>(result.InfoToArray()["list"]);
                SysData.SyncGarageTime = Public.DateTimeToTimeStamp(DateTime.Now);
            }
        }
    }
}
