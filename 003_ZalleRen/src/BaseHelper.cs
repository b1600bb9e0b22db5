using System;
using System.Text.RegularExpressions;
namespace ZalleRen
{
    /// <summary>
    /// Shared option lists for the custom controls, plus a digit check on strings.
    /// </summary>
    public class BaseHelper
    {
        /// <summary>
        /// 带高亮类型，设置高亮后如果点击选择数据，那么就转成普通的。
        /// </summary>
        public enum TextStyle
        {
            None,
            SelectedData,
            MeasureUnit
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public enum BorderColor
        {
            /// <summary>
            /// The explicit 0 makes None the default of an unset BorderColor field. The other
            /// members follow in order as 1 to 5, so inserting or reordering members changes their
            /// numbers.
            /// </summary>
            None=0,
            /// <summary>
            /// 灰色
            /// </summary>
            ZGGrey,
            /// <summary>
            /// 绿色
            /// </summary>
            ZGGreen,
            /// <summary>
            /// 红色
            /// </summary>
            ZGRed,
            /// <summary>
            /// 蓝色
            /// </summary>
            ZGBlue,
            /// <summary>
            /// 黑色
            /// </summary>
            ZGBlack
        }


        /// <summary>
        /// 按钮类型
        /// </summary>
        public enum ButtonType
        {

            /// <summary>
            /// 不正常入库
            /// </summary>
            abnormalstorage,
            
            /// <summary>
            /// 新增
            /// </summary>
            add,
            /// <summary>
            /// 添加班次
            /// </summary>
            addclasses,

            /// <summary>
            /// 新增维修厂
            /// </summary>
            addrepairfactory,
            /// <summary>
            /// 新增充值服务员
            /// </summary>
            addStorePer,
            /// <summary>
            /// ButtonType values are implicit and follow declaration order, not the alphabetical
            /// runs. Adding a member in the middle renumbers every member after it.
            /// </summary>
            applyuser,
            /// <summary>
            /// 批准完成
            /// </summary>
            approvaldone,
            /// <summary>
            /// 新增客户
            /// </summary>
            addguest,

            /// <summary>
            /// 知会所有人
            /// </summary>
            allnotice,

            cancel,
            /// <summary>
            /// 取消出库
            /// </summary>
            cancelout,

            /// <summary>
            /// 取消入库
            /// </summary>
            cancelstorage,

            clean,
            close,
            /// <summary>
            /// FrmGridSetShowColumns uses confirm and cancel for its OK and cancel buttons, and
            /// checkAll and clearAll for its select buttons.
            /// </summary>
            confirm,
            copy,
            /// <summary>
            /// 全选
            /// </summary>
            checkAll,

            /// <summary>
            /// 审核完成
            /// </summary>
            checkcomplete,

            /// <summary>
            /// 全不选
            /// </summary>
            clearAll,

            /// <summary>
            /// 取消提取
            /// </summary>
            cancelExtract,
            /// <summary>
            /// 取消支付
            /// </summary>
            cancelPayment,
            /// <summary>
            /// 完成支付
            /// </summary>
            completePayment,

            delete,

            /// <summary>
            /// 删除班次
            /// </summary>
            deleteclasses,
            /// <summary>
            /// 删除客户
            /// </summary>
            deleteguest,
            /// <summary>
            /// 删除维修厂
            /// </summary>
            deleterepairfactory,
            /// <summary>
            /// 点对点中转
            /// </summary>
            dottransfer,
            /// <summary>
            /// 导出客户文件
            /// </summary>
            exportclientfiles,
            /// <summary>
            /// 提取完成
            /// </summary>
            extract,
            /// <summary>
            /// 清空界面
            /// </summary>
            empty,
            goset,
            /// <summary>
            /// 提交支付
            /// </summary>
            gopay,
            /// <summary>
            /// 修改班次
            /// </summary>
            modifyclasses,
            /// <summary>
            /// 下移合作条目
            /// </summary>
            movedown,
            /// <summary>
            /// 上移合作条目
            /// </summary>
            moveup,
            more,
            /// <summary>
            /// 修改维修厂
            /// </summary>
            modifyrepairfactory,
            newguest,
            next,
            /// <summary>
            /// 新增维修厂
            /// </summary>
            newrepairfactory,
            nextphoto,
            nextstep,
            normalstorage,
            onone,
            onphoto,

            /// <summary>
            /// 退回出库
            /// </summary>
            Out,
            /// <summary>
            /// 外发中转
            /// </summary>
            outsourcetransfer,
            pandianwancheng,
            /// <summary>
            /// 保存
            /// </summary>
            preserve,
            /// <summary>
            /// 图片管理
            /// </summary>
            pictureManage,
            payandsign,
            prestep,
            /// <summary>
            /// 查询
            /// </summary>
            query,
            /// <summary>
            /// 不清空界面的查询
            /// </summary>
            query_ex,
   
            /// <summary>
            /// 重置
            /// </summary>
            reset,

            resetpassword,

            /// <summary>
            /// Return and Out are capitalised because return and out are C# keywords and cannot be
            /// plain member names.
            /// </summary>
            Return,



            release,
            resolved,
            /// <summary>
            /// 选择附件
            /// </summary>
            selectfiles,
            /// <summary>
            /// 开始更新
            /// </summary>
            startupdating,
            save,
            /// <summary>
            /// 保存并审核
            /// </summary>
            saveaudit,
            /// <summary>
            /// 保存草稿
            /// </summary>
            savedraft,
            /// <summary>
            /// 开始导入
            /// </summary>
            startImport,
            storage,
            /// <summary>
            /// 更新联系人
            /// </summary>
            updatelinkman,
            upload,
            /// <summary>
            /// 未解决
            /// </summary>
            unresolved,
            /// <summary>
            /// 网点运单提取
            /// </summary>
            waybillExtraction,
            /// <summary>
            /// 外包中转
            /// </summary>
            waibaozhongzhuan,
            /// <summary>
            /// 网点中转
            /// </summary>
            wangdianzhongzhuan,
            /// <summary>
            /// 验证物流圈
            /// </summary>
            yanzhengwuliuquan,
            
            /// <summary>
            /// The members from here on are appended after the sorted part, so their numbers come
            /// after all of it.
            /// </summary>
            export,
            createWaybill,
            pricingWaybill,
            /// <summary>
            /// 确认 带图标
            /// </summary>
            confirm2,
            /// <summary>
            /// 月结账单对账
            /// </summary>
            validateMonthly,
            /// <summary>
            /// 余额支付
            /// </summary>
            balancepay,
            /// <summary>
            /// 切换付款方式
            /// </summary>
            changepaytype,
            pay,
            /// <summary>
            /// 更新运费并支付
            /// </summary>
            updateandpay,
            paysign,
            /// <summary>
            /// 寄方余额付
            /// </summary>
            寄方余额付,
            /// <summary>
            /// 扫码付
            /// </summary>
            扫码付,
            /// <summary>
            /// 余额付
            /// </summary>
            余额付,
            /// <summary>
            /// 取消
            /// </summary>
            Cancel = cancel,
            /// <summary>
            /// 确定
            /// </summary>
            Confirm = confirm,
            /// <summary>
            /// 重置
            /// </summary>
            Reset = reset,
            /// <summary>
            /// 查询
            /// </summary>
            Query = query,

        }



        /// <summary>
        /// 输入类型
        /// </summary>
        public enum InputType
        {
            String, Int32, Decimal, Phone, Integer
        }

        /// <summary>
        /// 消息类型
        /// </summary>
        public enum MessageType
        {
            Information,
            /// <summary>
            /// ClientHelper uses Question for confirm boxes, whose answer is read from YesOrNo. It
            /// uses Warning for ShowError.
            /// </summary>
            Question,
            Warning
        }


        /// <summary>
        /// 每页显示大小
        /// </summary>
        public enum PageSize
        {
            /// <summary>
            /// Identifiers cannot start with a digit, hence the n prefix. The underlying values are
            /// positions, not sizes: (int)PageSize.n20 is 2, not 20.
            /// </summary>
            n10, n15, n20, n25, n30, n50, n100
        }

        
        /// <summary>
        /// 是否是数字
        /// </summary>
        /// <param name="str_number">字符串</param>
        /// <returns>是或否</returns>
        public bool IsNumber(string str_number)
        {
            // The pattern allows only ASCII 0 to 9 with no sign, point or spaces, so "-5" and
            // "1.5" return false. The * also accepts an empty input, which returns true. A null
            // argument makes Regex.IsMatch throw.
            return Regex.IsMatch(str_number, "^[0-9]*$");
        }
    }
}
