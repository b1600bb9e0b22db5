/*
 * Holds one staff account record as a serializable data object. Each property reads or writes only
 * its own private backing field, with no validation, conversion or shared state, so sets and gets
 * can happen in any order. Optional columns use nullable types, so an unset value stays null
 * rather than becoming zero. The id is non-nullable and reads as 0 until it is assigned.
 */
using System;

namespace Model
{
    ///<summary>
    /// 权限管理_员工管理
    ///</summary>
    [Serializable]
    public class u_userModel
    {
        public u_userModel()
        {}
        #region Model
        /// <summary>
        /// Because the class is marked Serializable, these private fields are what binary
        /// serialization captures, by field name. Renaming or retyping one changes the serialized
        /// shape.
        /// </summary>
        private long  _id;
        private string _userno;
        private string _username;
        private string _password;
        private long? _usertype;
        private int? _pdatype;
        private long? _pdarole;
        private int? _warehouserole;
        private long? _webrole;
        private int? _status;
        private long? _storeid;
        private long? _warehouseid;
        private int? _maxload;
        private string _remark;
        private string _createuser;
        private long? _createdate;
        private string _updateuser;
        private long? _updatedate;
        /// <summary>
        /// 主键ID
        /// </summary>
        public long id
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 工号
        /// </summary>
        public string userNo
        {
            set{ _userno=value;}
            get{return _userno;}
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string userName
        {
            set{ _username=value;}
            get{return _username;}
        }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string password
        {
            // The value is stored and returned exactly as assigned; the setter does no hashing,
            // trimming or length check.
            set{ _password=value;}
            get{return _password;}
        }
        /// <summary>
        /// 用户类型1门店员工,2PDA司机3网点员工
        /// </summary>
        public long? userType
        {
            // This is a long? while the related pdaType is an int?, so code that copies or
            // compares codes between them needs a cast.
            set{ _usertype=value;}
            get{return _usertype;}
        }
        /// <summary>
        /// PDA类型:,1取件员，2配送员，3：国内安装工,4:搬运工
        /// </summary>
        public int? pdaType
        {
            set{ _pdatype=value;}
            get{return _pdatype;}
        }
        /// <summary>
        /// PDA角色:
        /// </summary>
        public long? pdaRole
        {
            set{ _pdarole=value;}
            get{return _pdarole;}
        }
        /// <summary>
        /// 仓库角色（字典表
        /// </summary>
        public int? warehouseRole
        {
            set{ _warehouserole=value;}
            get{return _warehouserole;}
        }
        /// <summary>
        /// 网点角色:字典表
        /// </summary>
        public long? webRole
        {
            set{ _webrole=value;}
            get{return _webrole;}
        }
        /// <summary>
        /// 生效状态:1有效，2：无效，3：暂停
        /// </summary>
        public int? status
        {
            // Null is distinct from every listed code, and the setter does not reject numbers
            // outside those codes.
            set{ _status=value;}
            get{return _status;}
        }
        /// <summary>
        /// 所属门店
        /// </summary>
        public long? storeId
        {
            set{ _storeid=value;}
            get{return _storeid;}
        }
        /// <summary>
        /// 所属仓库
        /// </summary>
        public long? warehouseId
        {
            set{ _warehouseid=value;}
            get{return _warehouseid;}
        }
        /// <summary>
        /// 任务装车最大承重
        /// </summary>
        public int? maxLoad
        {
            // No unit or range is enforced, so zero, negative or oversized loads are kept as
            // given.
            set{ _maxload=value;}
            get{return _maxload;}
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
        /// 创建人
        /// </summary>
        public string createUser
        {
            set{ _createuser=value;}
            get{return _createuser;}
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long? createDate
        {
            // The value is kept as a raw long rather than a DateTime, so whoever writes it and
            // whoever reads it must agree on its encoding. Null means the time was not recorded.
            set{ _createdate=value;}
            get{return _createdate;}
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string updateUser
        {
            set{ _updateuser=value;}
            get{return _updateuser;}
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public long? updateDate
        {
            // This uses the same raw long encoding as createDate, and nothing here keeps it at or
            // after createDate.
            set{ _updatedate=value;}
            get{return _updatedate;}
        }
        #endregion Model

    }
}
