/*
 * Holds one warehouse storage-area record as a serializable data object. Each property simply
 * reads or writes its own private field, with no checks or shared state.
 */
using System;

namespace Model
{
    ///<summary>
    /// 仓储配置_仓库配置_库区配置
    ///</summary>
    [Serializable]
    public class wm_warehouse_spaceModel
    {

        public wm_warehouse_spaceModel()
        {}
        #region Model
        /// <summary>
        /// The id is non-nullable, so a new instance reports 0 until it is set. The other fields
        /// start as null.
        /// </summary>
        private long  _id;
        private string _spacecode;
        private string _name;
        private string _remark;
        private string _updateusername;
        private long? _updatetime;
        /// <summary>
        /// 主键
        /// </summary>
        public long id
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 编码
        /// </summary>
        public string spaceCode
        {
            set{ _spacecode=value;}
            get{return _spacecode;}
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string name
        {
            set{ _name=value;}
            get{return _name;}
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            set{ _remark=value;}
            get{return _remark;}
        }
        /// <summary>
        /// 最后更新人
        /// </summary>
        public string updateUserName
        {
            set{ _updateusername=value;}
            get{return _updateusername;}
        }
        /// <summary>
        /// 最后更新时间
        /// </summary>
        public long? updateTime
        {
            // This is a nullable long rather than a DateTime, so null means no update time was
            // recorded, and callers must agree on the number's encoding.
            set{ _updatetime=value;}
            get{return _updatetime;}
        }
        #endregion Model

    }
}
