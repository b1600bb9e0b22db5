/*
 * Data holder for the login reply: the user, one warehouse and a list of menu code strings.
 */
using System.Collections.Generic;

namespace Model.Response
{
    /// <summary>
    /// 登录返回：用户、所属仓库、角色菜单编码
    /// </summary>
    public class LoginResponse
    {
        public u_userModel user { get; set; }
        public wm_warehouseModel warehouse { get; set; }
        public List<string> menus { get; set; }
    }
}
