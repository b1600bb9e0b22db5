/*
 * Holds the logged-in session in static fields shared across screens. Queries read User.id and
 * Warehouse.id, so both must be set before such screens load.
 */
using Model;
using System.Collections.Generic;
using System.Data;

namespace WMS
{
    /// <summary>
    /// 当前登录会话：用户、仓库、菜单权限和基础资料
    /// </summary>
    public class SysData
    {
        public static u_userModel User;
        public static wm_warehouseModel Warehouse;
        public static List<string> listRoleMenus = new List<string>();
        /// <summary>
        /// 上次同步门店的时间（毫秒时间戳）
        /// </summary>
        public static long SyncGarageTime;
        public static DataTable dtGarage;
        public static DataTable dtProvince;
        public static DataTable dtCity;
        public static DataTable dtArea;
        public static DataTable dtWarehouseSpace;
    }
}
