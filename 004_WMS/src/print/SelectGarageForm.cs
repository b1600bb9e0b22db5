/*
 * Modal store picker: the caller sets DtMain before the form loads, shows it, and on
 * DialogResult.OK reads the chosen row from dtRow. Double-click and Enter both go through Choose,
 * and Escape cancels without touching dtRow.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WMS.print
{
    /// <summary>
    /// 选择门店：DtMain 中的门店列表，双击或回车选中一行，dtRow 返回该行
    /// </summary>
    public partial class SelectGarageForm : BaseForm
    {
        public DataTable DtMain { get; set; }
        public DataRow dtRow;

        public SelectGarageForm()
        {
            InitializeComponent();
        }

        private void SelectGarageForm_Load(object sender, EventArgs e)
        {
            dgvGarage.AutoGenerateColumns = false;
            dgvGarage.DataSource = DtMain;
        }

        private void dgvGarage_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so double-clicking a header selects nothing.
            if (e.RowIndex >= 0)
            {
                Choose();
            }
        }

        /// <summary>
        /// 回车选中当前行（表格自己会把回车当作换行，所以在这里先截获），Esc 取消
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Choose();
                // Enter is consumed even when there is no current row, so it never reaches the
                // grid; the dialog then just stays open.
                return true;
            }
            if (keyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Choose()
        {
            if (dgvGarage.CurrentRow == null)
            {
                return;
            }
            // This cast holds because the grid is bound to a DataTable, whose rows appear as
            // DataRowView items.
            dtRow = ((DataRowView)dgvGarage.CurrentRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }
    }
}
