/*
 * Shows bin counts for each area from the statistics endpoint, with the query panel hidden. The
 * count text is built by BinCountText from the same count dictionary.
 */
using System.Collections.Generic;

namespace WMS.Basic
{
    /// <summary>
    /// 仓位统计：每个区域的仓位数、已占用、空闲、预留，由服务器按仓位和库存统计
    /// </summary>
    public partial class WarehouseSpaceStatisticsUC : BasicListUC
    {
        public WarehouseSpaceStatisticsUC()
        {
            InitializeComponent();
        }

        protected override string Api
        {
            get { return "api/wms/basic/space/statistics"; }
        }

        protected override string CountText(Dictionary<string, object> count)
        {
            return BinCountText(count);
        }
    }
}
