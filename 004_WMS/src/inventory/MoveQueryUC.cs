/*
 * Reuses the shared record query screen for 移位 records, with original and new bin columns.
 */
namespace WMS.inventory
{
    /// <summary>
    /// 移位查询：轮胎移位记录（识别码、订单号、原仓位、新仓位、移位人、移位时间）
    /// </summary>
    public class MoveQueryUC : RecordQueryUC
    {
        public MoveQueryUC() : base("move", "移位", "仓位:", "binCode", "fromBin", "toBin")
        {
        }
    }
}
