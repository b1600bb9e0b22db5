using System;

namespace Model
{
    ///<summary>
    /// 仓储配置_仓库
    ///</summary>
    [Serializable]
    public class wm_warehouseModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
    }
}
