// The tick list of ZGMultiSelectComboBox. Column1 shows the text, Column2 holds the value and
// ColumnCheck is bound to the "ColCheck" column that the combo box adds to its table. Every tick
// rebuilds the combo box's text; 默认 ticks the combo box's DefaultValueArray, 确定 closes the list.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 多选下拉列表
    /// </summary>
    public class FrmShowGridForMulti : Form
    {
        /// <summary>
        /// 所属的多选下拉框
        /// </summary>
        public ZGMultiSelectComboBox RootUc;
        /// <summary>
        /// 勾选表格
        /// </summary>
        public DataGridView dgvReSault;
        /// <summary>
        /// Read-only text columns leave this as the only editable column, so it is the only column
        /// whose edits reach dgvReSault_CellValueChanged.
        /// </summary>
        private DataGridViewCheckBoxColumn ColumnCheck;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Panel pnlBottom;
        private Button btnDefault;
        private Button btnOK;

        public FrmShowGridForMulti(ZGMultiSelectComboBox rootUc)
        {
            RootUc = rootUc;
            InitializeComponent();
            // As an owned form the list stays above the combo box's window and is minimized and
            // closed with it.
            Owner = rootUc.FindForm();
        }

        /// <summary>
        /// Showing the list leaves focus in the window that holds the combo box.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// 默认：只勾选 DefaultValueArray 中的值
        /// </summary>
        public void btnDefault_Click(object sender, EventArgs e)
        {
            // With no table there is nothing to tick, and the combo box's text is left as it is.
            if (RootUc.DataSource == null)
            {
                return;
            }
            foreach (DataRow dr in RootUc.DataSource.Rows)
            {
                // Each row's ValueMember value is compared as a string, and a null
                // DefaultValueArray unticks every row. For example, with DefaultValueArray {"2"}
                // and rows valued 1, 2 and 3, only the row valued 2 stays ticked.
                dr["ColCheck"] = RootUc.DefaultValueArray != null && RootUc.DefaultValueArray.Contains(dr[RootUc.ValueMember].ToString());
            }
            // The text is rebuilt once, after every row has been set.
            RootUc.GetMultiValue();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Hide keeps this instance so the same list can be shown again.
            Hide();
            RootUc.ResetPic();
        }

        private void dgvReSault_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A tick is committed at once instead of when the cell is left, so the text follows it.
            if (dgvReSault.IsCurrentCellDirty)
            {
                dgvReSault.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvReSault_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, and only a change in the tick column rebuilds the
            // text.
            if (e.RowIndex >= 0 && e.ColumnIndex == ColumnCheck.Index)
            {
                RootUc.GetMultiValue();
            }
        }

        private void InitializeComponent()
        {
            this.dgvReSault = new DataGridView();
            this.ColumnCheck = new DataGridViewCheckBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.pnlBottom = new Panel();
            this.btnDefault = new Button();
            this.btnOK = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReSault)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvReSault
            // 
            this.dgvReSault.AllowUserToAddRows = false;
            this.dgvReSault.AllowUserToDeleteRows = false;
            this.dgvReSault.AllowUserToResizeRows = false;
            this.dgvReSault.AutoGenerateColumns = false;
            this.dgvReSault.BackgroundColor = Color.White;
            this.dgvReSault.BorderStyle = BorderStyle.None;
            this.dgvReSault.ColumnHeadersVisible = false;
            this.dgvReSault.Columns.AddRange(new DataGridViewColumn[] { this.ColumnCheck, this.Column1, this.Column2 });
            this.dgvReSault.Dock = DockStyle.Fill;
            this.dgvReSault.Name = "dgvReSault";
            this.dgvReSault.RowHeadersVisible = false;
            this.dgvReSault.RowTemplate.Height = 23;
            this.dgvReSault.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReSault.TabIndex = 0;
            this.dgvReSault.CurrentCellDirtyStateChanged += new EventHandler(this.dgvReSault_CurrentCellDirtyStateChanged);
            this.dgvReSault.CellValueChanged += new DataGridViewCellEventHandler(this.dgvReSault_CellValueChanged);
            // 
            // ColumnCheck
            // 
            this.ColumnCheck.DataPropertyName = "ColCheck";
            this.ColumnCheck.Name = "ColumnCheck";
            this.ColumnCheck.Width = 30;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnDefault);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Height = 30;
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new Point(3, 3);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new Size(60, 24);
            this.btnDefault.TabIndex = 1;
            this.btnDefault.Text = "默认";
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.Location = new Point(87, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(60, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FrmShowGridForMulti
            // 
            this.ClientSize = new Size(150, 200);
            this.Controls.Add(this.dgvReSault);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "FrmShowGridForMulti";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.dgvReSault)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
