/*
 * Reuses the shared record query screen for 下架 records, with the 仓位 label and bin column.
 */
namespace WMS.inventory
{
    /// <summary>
    /// 下架查询：轮胎下架记录（识别码、订单号、仓位、下架人、下架时间）
    /// </summary>
    public class DownQueryUC : RecordQueryUC
    {
        public DownQueryUC() : base("down", "下架", "仓位:", "binCode", "bin")
        {
        }
    }
}
