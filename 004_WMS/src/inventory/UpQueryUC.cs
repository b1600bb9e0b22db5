/*
 * Shelving-record page: the shared record query, filtered by bin code and showing the bin column.
 */
namespace WMS.inventory
{
    /// <summary>
    /// 上架查询：轮胎上架记录（识别码、订单号、仓位、上架人、上架时间）
    /// </summary>
    public class UpQueryUC : RecordQueryUC
    {
        public UpQueryUC() : base("up", "上架", "仓位:", "binCode", "bin")
        {
        }
    }
}
