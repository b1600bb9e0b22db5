/*
 * Lists warehouse areas from the space list endpoint, with the query panel hidden and no filters.
 */
namespace WMS.Basic
{
    /// <summary>
    /// 仓库区域
    /// </summary>
    public partial class WarehouseSpaceUC : BasicListUC
    {
        public WarehouseSpaceUC()
        {
            InitializeComponent();
        }

        protected override string Api
        {
            get { return "api/wms/basic/space/list"; }
        }
    }
}
