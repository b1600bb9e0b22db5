/*
 * Reuses the shared record query screen for 入库 records, adding plate number, store and model
 * columns.
 */
using WMS.inventory;

namespace WMS.Storage
{
    /// <summary>
    /// 入库记录查询：收货入库的轮胎（识别码、订单号、车牌号、揽货门店、型号、入库时间、入库人）
    /// </summary>
    public class ExamineQueryUC : RecordQueryUC
    {
        public ExamineQueryUC() : base("examine", "入库", "车牌号:", "carNumber", "carNumber", "garageName", "modelType")
        {
        }
    }
}
