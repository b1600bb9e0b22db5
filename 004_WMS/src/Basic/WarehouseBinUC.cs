/*
 * Lists bins, filtered by area and bin code, and shows occupancy text and the bin totals in the
 * count bar.
 */
using System.Collections.Generic;
using System.Data;
using Utils;

namespace WMS.Basic
{
    /// <summary>
    /// 仓位管理：仓位、所属区域、占用的轮胎和预留的门店
    /// </summary>
    public partial class WarehouseBinUC : BasicListUC
    {
        public WarehouseBinUC()
        {
            InitializeComponent();
        }

        protected override string Api
        {
            get { return "api/wms/basic/bin/list"; }
        }

        protected override void InitQuery()
        {
            // The combo shows spaceCode, holds id as its value and gets an extra all-areas entry.
            PageHelper.BindComboBox(cmbSpace, SysData.dtWarehouseSpace, "id", "spaceCode", "全部");
        }

        protected override void AddQuery(Pars pars)
        {
            // spaceId is sent only for a value that passes isNaturalInt, and binCode only for
            // non-empty trimmed text, so unset filters stay out of the request.
            if (Public.isNaturalInt(cmbSpace.SelectedValue))
            {
                pars.Add("spaceId", cmbSpace.SelectedValue);
            }
            if (txtBinCode.Text.Trim() != "")
            {
                pars.Add("binCode", txtBinCode.Text.Trim());
            }
        }

        protected override void FillRow(DataRow dr)
        {
            // Only "1" counts as occupied; any other value shows as free.
            dr["occupied1"] = dr["occupied"].ToString() == "1" ? "占用" : "空闲";
        }

        protected override string CountText(Dictionary<string, object> count)
        {
            return BinCountText(count);
        }
    }
}
