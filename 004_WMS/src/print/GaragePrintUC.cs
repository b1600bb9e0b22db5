/*
 * Lists printed label batches for the user's warehouse one server page at a time, filtered by
 * garage name and creation-date range through ListQuery. Query and paging set the pager's page
 * index before BindData rebuilds the request from the filter controls. A batch printed in
 * GaragePrintForm reloads the list only when the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using ZalleRen;
using Utils;

namespace WMS.print
{
    /// <summary>
    /// 揽货标签打印：已打印的标签批次；新增打开 GaragePrintForm 打印一批
    /// </summary>
    public partial class GaragePrintUC : BaseControl
    {
        public GaragePrintUC()
        {
            InitializeComponent();
        }

        private void GaragePrintUC_Load(object sender, EventArgs e)
        {
            // Only the designer's columns show, and colCreateTime binds createTime1, the text
            // column that ListQuery.Load adds.
            dgvResult.AutoGenerateColumns = false;
            BindData();
        }

        private void BindData()
        {
            Pars pars = new Pars();
            pars.Add("warehouseId", SysData.User.warehouseId);
            if (txtGarageName.Text.Trim() != "")
            {
                pars.Add("garageName", txtGarageName.Text.Trim());
            }
            // The date span is sent even when a garage name is entered.
            ListQuery.AddSpan(pars, "createTime", dateStart, dateEnd);
            dgvResult.DataSource = ListQuery.Load(this, zgPager1, "api/wms/garage/print/list", pars, "createTime");
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            GaragePrintForm frm = new GaragePrintForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Back to page 1, since a narrower filter may have fewer pages than the one shown.
            zgPager1.PageIndex = 1;
            BindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            panelQuery.Reset();
        }

        private void zgPager1_OnPageIndexChanged(object sender, PageEventArgs e)
        {
            // Load reads the pager's page index, so it is stored before the reload.
            zgPager1.PageIndex = e.NewPageIndex;
            BindData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ((MainForm)ParentForm).CloseMenu(this);
        }
    }
}
