/*
 * Sets a reserved bin range for each store. The list is filtered by company name only when that
 * box is non-blank. Selecting a grid row copies its start and end bins into the two text boxes.
 * Save posts the selected row's garageId with the trimmed bin texts, then rebinds the list on
 * success or shows the server's message on failure.
 */
using System;
using System.Data;
using Utils;

namespace WMS.Basic
{
    /// <summary>
    /// 预留仓位设置：选中门店，填写起始和截止仓位后保存（服务器检查仓位存在且截止不小于起始）
    /// </summary>
    public partial class WarehouseReservedUC : BasicListUC
    {
        public WarehouseReservedUC()
        {
            InitializeComponent();
        }

        protected override string Api
        {
            get { return "api/wms/basic/reserved/list"; }
        }

        protected override void AddQuery(Pars pars)
        {
            if (txtCompany.Text.Trim() != "")
            {
                pars.Add("company", txtCompany.Text.Trim());
            }
        }

        /// <summary>
        /// Null when the grid has no current row, so each handler checks this before reading
        /// columns.
        /// </summary>
        private DataRow SelectedRow
        {
            get { return dgvResult.CurrentRow == null ? null : (dgvResult.CurrentRow.DataBoundItem as DataRowView).Row; }
        }

        private void dgvResult_SelectionChanged(object sender, EventArgs e)
        {
            // With no current row the text boxes keep their last values.
            if (SelectedRow != null)
            {
                txtStartBin.Text = SelectedRow["reservedStartBin"].ToString();
                txtEndBin.Text = SelectedRow["reservedEndBin"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SelectedRow == null)
            {
                ClientHelper.ShowError("请选择门店");
                return;
            }
            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            // garageId is read from the bound row; the designer gives it no grid column.
            pars.Add("garageId", SelectedRow["garageId"]);
            pars.Add("reservedStartBin", txtStartBin.Text.Trim());
            pars.Add("reservedEndBin", txtEndBin.Text.Trim());
            HttpResult hr = HttpUtils.HttpPost(AppConfig.HostTyreWMS + "api/wms/basic/reserved/save", pars.ArrayToStringUnEncryption());
            if (hr.Success)
            {
                ClientHelper.ShowMsg("保存成功");
                BindData();
            }
            else
            {
                ClientHelper.ShowError(hr.Message);
            }
        }
    }
}
