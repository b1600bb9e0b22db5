// The drop-down result list of ZGComboBoxSuper. The combo box filters its data, hands the rows over
// in dtMain, adds the columns and shows the form under itself; Enter or a click on a row picks that
// row through RootUc.GetSelectData.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 下拉检索结果列表
    /// </summary>
    public class FrmShowGrid : Form
    {
        /// <summary>
        /// 所属的下拉框
        /// </summary>
        public ZGComboBoxSuper RootUc;
        /// <summary>
        /// 结果表格，列由下拉框添加
        /// </summary>
        public DataGridView dgvReSault;
        private DataTable _dtMain;

        public FrmShowGrid(ZGComboBoxSuper rootUc)
        {
            RootUc = rootUc;
            InitializeComponent();
            dgvReSault.Font = rootUc.Font;
            // Owned by the combo box's form, so the list stays above it and hides with it.
            Owner = rootUc.FindForm();
        }

        /// <summary>
        /// 检索结果，赋值即绑定到表格
        /// </summary>
        public DataTable dtMain
        {
            get { return _dtMain; }
            set
            {
                _dtMain = value;
                dgvReSault.DataSource = value;
            }
        }

        /// <summary>
        /// 结果表格
        /// </summary>
        public DataGridView GetGrid()
        {
            return dgvReSault;
        }

        /// <summary>
        /// The list appears under the text box while the user types, so showing it leaves the focus
        /// where it is.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void SelectCurrentRow()
        {
            if (dgvReSault.CurrentRow != null && dgvReSault.CurrentRow.DataBoundItem is DataRowView)
            {
                RootUc.GetSelectData((DataRowView)dgvReSault.CurrentRow.DataBoundItem);
            }
        }

        private void dgvReSault_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectCurrentRow();
            }
        }

        private void dgvReSault_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SelectCurrentRow();
            }
        }

        private void InitializeComponent()
        {
            this.dgvReSault = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReSault)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReSault
            // 
            this.dgvReSault.AllowUserToAddRows = false;
            this.dgvReSault.AllowUserToDeleteRows = false;
            this.dgvReSault.AllowUserToResizeRows = false;
            this.dgvReSault.AutoGenerateColumns = false;
            this.dgvReSault.BackgroundColor = Color.White;
            this.dgvReSault.BorderStyle = BorderStyle.FixedSingle;
            this.dgvReSault.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReSault.Dock = DockStyle.Fill;
            this.dgvReSault.MultiSelect = false;
            this.dgvReSault.Name = "dgvReSault";
            this.dgvReSault.ReadOnly = true;
            this.dgvReSault.RowHeadersVisible = false;
            this.dgvReSault.RowTemplate.Height = 23;
            this.dgvReSault.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReSault.TabIndex = 0;
            this.dgvReSault.CellClick += new DataGridViewCellEventHandler(this.dgvReSault_CellClick);
            this.dgvReSault.KeyDown += new KeyEventHandler(this.dgvReSault_KeyDown);
            // 
            // FrmShowGrid
            // 
            this.ClientSize = new Size(150, 200);
            this.Controls.Add(this.dgvReSault);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmShowGrid";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.dgvReSault)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
