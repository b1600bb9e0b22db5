// The picture kinds of ZGImageButtonSuper, also set by the WMS designers.
namespace ZalleRen
{
    /// <summary>
    /// 图片按钮类型
    /// </summary>
    public enum ButtonType
    {
        /// <summary>
        /// Values are implicit and count up from 0 in this order, so None is 0, closewindow 3,
        /// export 25 and validateMonthly 77.
        /// </summary>
        None,
        handle,
        demo,
        closewindow,
        outbound,
        monthly,
        translibrary,
        intstorage,
        abnorinput,
        receivables,
        payment,
        viewnotice,
        /// <summary>
        /// Inserting or moving a member above the last one renumbers every member after it, and any
        /// stored or compared number shifts with it.
        /// </summary>
        add,
        delete,
        dataAdjust,
        print,
        Tovoid,
        verlogisticsvolume,
        setnumber,
        newchecknote,
        modifychecknote,
        deletechecknote,
        select,
        allclear,
        transporthistory,
        /// <summary>
        /// Export, Excel and Export2Excel all share this value 25, so ToString on 25 may return any
        /// of the four names.
        /// </summary>
        export,
        viewhistory,
        view,
        signprocessing,
        save,
        settle,
        networkopen,
        batchupdate,
        enable,
        returns,
        audit,
        /// <summary>
        /// Setting below is a second name for this value 36; the two names differ only in case.
        /// </summary>
        setting,
        analysis,
        cancelsign,
        lineopening,
        viewtransferorder,
        businessextraction,
        linechange,
        /// <summary>
        /// Design is declared as set, so both names give 43.
        /// </summary>
        set,
        lines,
        shopper,
        batchImport,
        back,
        confirm,
        fuzhset,
        gyshset,
        reject,
        explain,
        refresh,
        key,
        vieworiginal,
        cwlog,
        gcposs,
        payfailure,
        failureWaybill,
        bankAudit,
        hthost,
        batchChangeDot,
        batchChangeLine,
        sendMessage,
        selfMentionSign,
        transferLibrary,
        sorting,
        ferryLibrary,
        deleteRow,
        confirmedLibrary,
        cancelRestTime,
        workingHours,
        restTime,
        freightPaid,
        abnormalStorage,
        readMembershipCard,
        /// <summary>
        /// A new kind added after this member takes 78 and leaves every existing value unchanged;
        /// the aliases below are assigned by name and are not counted.
        /// </summary>
        validateMonthly,
        /// <summary>
        /// 关闭窗口
        /// </summary>
        Close = closewindow,
        /// <summary>
        /// 导出Excel
        /// </summary>
        Excel = export,
        /// <summary>
        /// 调整记录
        /// </summary>
        Record = viewhistory,
        /// <summary>
        /// 适用季节调整
        /// </summary>
        Change = dataAdjust,
        /// <summary>
        /// 导出
        /// </summary>
        Export = export,
        /// <summary>
        /// 新增
        /// </summary>
        New = add,
        /// <summary>
        /// 打印
        /// </summary>
        Print = print,
        /// <summary>
        /// 导出Excel
        /// </summary>
        Export2Excel = export,
        /// <summary>
        /// 模板设计
        /// </summary>
        Design = set,
        /// <summary>
        /// 打印设置
        /// </summary>
        Setting = setting
    }
}
