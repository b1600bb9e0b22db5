/*
 * Emulates a multi-select combo box: a read-only text box and an arrow image open a separate
 * pop-up form whose grid is bound to a DataTable with an added ColCheck column. Checked state
 * lives in the table and the grid. GetText and GetMultiValue read the grid's ColumnCheck cells,
 * map each grid row index back through DataSource.DefaultView to collect texts and values, and
 * show the texts joined by semicolons. The pop-up is created by whichever of the DataSource
 * setter, the Load handler or the arrow click runs first. The setters for checked and default
 * values do nothing until data is bound and the grid has rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Data;

namespace ZalleRen
{
    /// <summary>
    /// 模拟Combox多选
    /// </summary>
    public class ZGMultiSelectComboBox : UserControl
    {       

        ZGPanel zgPanel1;
        public ZGImage btnShowList;
        public ZGTextBoxPrivate txtText;

        /// <summary>
        /// Created at most once and then reused; later clicks show and hide the same window instead
        /// of building a new one.
        /// </summary>
        FrmShowGridForMulti FrmShowGrid;

        DataTable _DataSource;
        string _TextMember;
        string _ValueMember;
        List<string> _DefaultValueArray = new List<string>();
        /// <summary>
        /// Starts null; GetMultiValue creates it on first use, through the property setter.
        /// </summary>
        List<string> _SelectedCheckedValueArray;

        /// <summary>
        /// True while the down arrow is shown, meaning the list counts as closed; each arrow click
        /// flips it.
        /// </summary>
        bool picState = true;
        /// <summary>
        /// Refilled in place by GetText and GetMultiValue, so a caller holding this list sees its
        /// contents change.
        /// </summary>
        public List<string> SelectedCheckedTextArray = new List<string>();

        private System.ComponentModel.IContainer components;

        public ZGMultiSelectComboBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 数据源
        /// </summary>
        public DataTable DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                _DataSource = value;
                // The check column is added to the caller's own table, and the Contains test keeps
                // a second assignment of the same table from adding it twice.
                if (value != null && !value.Columns.Contains("ColCheck"))
                {
                    value.Columns.Add("ColCheck");
                }
                // The pop-up is created here or in the Load handler, whichever runs first.
                if (FrmShowGrid == null)
                {
                    // Anchors the pop-up just under the text box, one pixel left and two pixels
                    // above its bottom edge, in screen coordinates.
                    Point x = txtText.PointToScreen(new Point(-1, txtText.Height - 2));
                    FrmShowGrid = new FrmShowGridForMulti(this);
                    FrmShowGrid.Location = x;
                }
                // Uses the current member names, so TextMember and ValueMember set before
                // DataSource still take effect here.
                FrmShowGrid.dgvReSault.Columns["Column1"].DataPropertyName = TextMember;
                FrmShowGrid.dgvReSault.Columns["Column2"].DataPropertyName = ValueMember;
                FrmShowGrid.dgvReSault.DataSource = value;
            }
        }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string TextMember
        {
            get
            {
                return _TextMember;
            }
            set
            {
                _TextMember = value;
                // Before the pop-up exists, the DataSource setter binds the column later.
                if (FrmShowGrid != null)
                    FrmShowGrid.dgvReSault.Columns["Column1"].DataPropertyName = value;
            }
        }


        /// <summary>
        /// 值
        /// </summary>
        public string ValueMember
        {
            get
            {
                return _ValueMember;
            }
            set
            {
                _ValueMember = value;
                if (FrmShowGrid != null)
                    FrmShowGrid.dgvReSault.Columns["Column2"].DataPropertyName = value;
            }
        }

        /// <summary>
        /// 勾选值
        /// </summary>
        public List<string> SelectedCheckedValueArray
        {
            get
            {
                return _SelectedCheckedValueArray;
            }
            set
            {
                _SelectedCheckedValueArray = value;
                if (DataSource == null || DataSource.Rows.Count == 0)
                {
                    return;
                }
                if (FrmShowGrid.dgvReSault.Rows.Count <= 0)
                {
                    return;
                }
                if (value != null)
                {
                    // Only sets ColCheck on matching rows and never clears any, so assigning a
                    // list adds to the selection rather than replacing it. Matching compares the
                    // ValueMember cell as a string, e.g. a cell holding 5 matches "5".
                    foreach (DataRow dr in DataSource.Rows)
                    {
                        if (value.Contains(dr[ValueMember].ToString()))
                        {
                            dr["ColCheck"] = true;
                        }
                    }
                }
                // Commits the edits so the rows are not left Modified, then GetText rebuilds the
                // displayed text from the grid.
                DataSource.AcceptChanges();
                GetText();
            }
        }

        /// <summary>
        /// 默认勾选值
        /// </summary>
        public List<string> DefaultValueArray
        {
            get
            {
                return _DefaultValueArray;
            }
            set
            {
                _DefaultValueArray = value;
                if (DataSource == null || DataSource.Rows.Count == 0)
                {
                    return;
                }
                if (FrmShowGrid.dgvReSault.Rows.Count <= 0)
                {
                    return;
                }
                // Commits pending row changes, then hands over to the pop-up's default-button
                // handler with null arguments.
                DataSource.AcceptChanges();
                FrmShowGrid.btnDefault_Click(null, null);
            }
        }

        private void txtText_Click(object sender, EventArgs e)
        {
            // Hides every open pop-up of either grid form whose Tag, set to its owner's Name in
            // the Load handler, differs from this control's Name, so other controls' lists close
            // before this one toggles.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                Form tmpForm = Application.OpenForms[i];
                if (tmpForm is FrmShowGrid || tmpForm is FrmShowGridForMulti)
                {
                    if (tmpForm.Tag.ToString() != this.Name)
                    {
                        tmpForm.Hide();
                    }
                }
            }
            btnShowList_Click(null, null);
        }

        private void btnShowList_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to pick, so the arrow state is left unchanged.
            if (DataSource == null || DataSource.Rows.Count <= 0)
            {
                return;
            }
            if (FrmShowGrid == null)
            {
                // This first-creation branch positions the form but does not call Show.
                Point x = txtText.PointToScreen(new Point(-1, txtText.Height - 2));

                FrmShowGrid = new FrmShowGridForMulti( this);

                FrmShowGrid.Location = x;

            }
            else
            {
                // Re-anchored on every later click so the pop-up follows the control if it has
                // moved.
                Point x = this.PointToScreen(new Point(-1, txtText.Height - 2));

                FrmShowGrid.Location = x;
                FrmShowGrid.Show();
            }
            // If the list was open, this click closes it: the form just shown is hidden again and
            // the arrow points down. Otherwise the arrow points up and the state flips to open.
            if (picState == false)
            {
                picState = !picState;
                btnShowList.Image = Properties.Resources.iconfont_down;

                FrmShowGrid.Hide();
            }
            else
            {
                btnShowList.Image = Properties.Resources.iconfont_up;

                picState = !picState;
            }
        }
        /// <summary>
        /// Grid row i is read as DefaultView row i, so this relies on the grid listing rows in the
        /// view's order. For example, checked rows 0 and 2 with texts A and C give "A;C".
        /// </summary>
        public void GetText()
        {
            if (DataSource == null || DataSource.Rows.Count == 0)
            {
                return;
            }
            if (FrmShowGrid.dgvReSault.Rows.Count <= 0)
            {
                return;
            }
            try
            {
                if (SelectedCheckedTextArray != null)
                {
                    SelectedCheckedTextArray.Clear();
                }
                foreach (DataGridViewRow dr in FrmShowGrid.dgvReSault.Rows)
                {
                    if (ObjectDo.ObjectToBool(dr.Cells["ColumnCheck"].Value))
                    {
                        SelectedCheckedTextArray.Add(ObjectDo.ObjectToString(DataSource.DefaultView[dr.Index][TextMember]));
                    }
                }
                txtText.Text = string.Join(";", SelectedCheckedTextArray.ToArray());
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Same scan as GetText, but it also collects values, keeping both lists index-aligned so
        /// the nth text belongs to the nth value.
        /// </summary>
        public void GetMultiValue()
        {
            if (DataSource == null || DataSource.Rows.Count == 0)
            {
                return;
            }
            if (FrmShowGrid.dgvReSault.Rows.Count <= 0)
            {
                return;
            }
            try
            {
                if (SelectedCheckedValueArray != null)
                {
                    SelectedCheckedValueArray.Clear();
                }
                else
                {
                    // Going through the property runs its setter, which marks nothing for an empty
                    // list but still commits the table and calls GetText. The loop below then
                    // fills the new list.
                    SelectedCheckedValueArray = new List<string>();
                }
                if (SelectedCheckedTextArray != null)
                {
                    SelectedCheckedTextArray.Clear();
                }

                foreach (DataGridViewRow dr in FrmShowGrid.dgvReSault.Rows)
                {
                    if (ObjectDo.ObjectToBool(dr.Cells["ColumnCheck"].Value))
                    {
                        SelectedCheckedValueArray.Add(ObjectDo.ObjectToString(DataSource.DefaultView[dr.Index][ValueMember]));
                        SelectedCheckedTextArray.Add(ObjectDo.ObjectToString(DataSource.DefaultView[dr.Index][TextMember]));
                    }
                }
                txtText.Text = string.Join(";", SelectedCheckedTextArray.ToArray());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts the arrow back to the closed state without hiding or showing the pop-up.
        /// </summary>
        public void ResetPic() {
            picState = true;
            btnShowList.Image = Properties.Resources.iconfont_down;
        }

        /// <summary>
        /// 清空值
        /// </summary>
        public void Reset()
        {
            if (DataSource == null || DataSource.Rows.Count == 0)
            {
                return;
            }
            // Clears every check in the table, then rereads the grid through GetMultiValue to
            // refresh both lists and the text.
            foreach (DataRow dr in DataSource.Rows)
            {
                dr["ColCheck"] = false;
            }
            GetMultiValue();
        }

        private void ZGMultiSelectComboBox_Load(object sender, EventArgs e)
        {
            // Loading before any DataSource creates the pop-up here.
            if (FrmShowGrid == null)
                FrmShowGrid = new FrmShowGridForMulti(this);
            // Sizes the pop-up to the control's width, and Tag records the owner's Name for
            // txtText_Click.
            FrmShowGrid.Width = this.Width;
            FrmShowGrid.Tag = this.Name;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: a filling panel holding the bottom-docked read-only text box
        /// and a right-anchored arrow image, with the click and Load handlers wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.zgPanel1 = new global::ZalleRen.ZGPanel();
            this.btnShowList = new global::ZalleRen.ZGImage();
            this.txtText = new global::ZalleRen.ZGTextBoxPrivate();
            this.zgPanel1.SuspendLayout();
            ((ISupportInitialize)(this.btnShowList)).BeginInit();
            this.SuspendLayout();
            this.zgPanel1.BorderColor = Color.Empty;
            this.zgPanel1.Controls.Add(this.btnShowList);
            this.zgPanel1.Controls.Add(this.txtText);
            this.zgPanel1.Dock = DockStyle.Fill;
            this.zgPanel1.Location = new Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new Size(150, 21);
            this.zgPanel1.TabIndex = 3;
            this.btnShowList.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnShowList.BackColor = Color.Transparent;
            this.btnShowList.ConfirmText = null;
            this.btnShowList.Image = Properties.Resources.iconfont_down;
            this.btnShowList.Location = new Point(131, 2);
            this.btnShowList.Name = "btnShowList";
            this.btnShowList.Size = new Size(16, 18);
            this.btnShowList.SizeMode = PictureBoxSizeMode.CenterImage;
            this.btnShowList.TabIndex = 2;
            this.btnShowList.TabStop = false;
            this.btnShowList.Click += new EventHandler(this.btnShowList_Click);
            this.txtText.BorderColor = Color.FromArgb(219, 219, 219);
            this.txtText.Dock = DockStyle.Bottom;
            this.txtText.FilterChars = "[]'\\&";
            this.txtText.FormatString = "########0.####";
            this.txtText.Location = new Point(0, 0);
            this.txtText.MeasureName = "";
            this.txtText.Name = "txtText";
            this.txtText.ReadOnly = true;
            this.txtText.Size = new Size(150, 21);
            this.txtText.TabIndex = 0;
            this.txtText.Click += new EventHandler(this.txtText_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.zgPanel1);
            base.Name = "ZGMultiSelectComboBox";
            base.Size = new Size(150, 21);
            base.Load += new EventHandler(this.ZGMultiSelectComboBox_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel1.PerformLayout();
            ((ISupportInitialize)(this.btnShowList)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
