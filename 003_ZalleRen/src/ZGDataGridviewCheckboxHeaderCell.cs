// The header of ZGDataGridViewCheckBoxColumn draws a check box and raises OnCheckBoxClicked with
// the new state when it is clicked.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 表头复选框点击事件
    /// </summary>
    public delegate void DataGridviewCheckboxHeaderCellEventHander(object sender, DataGridviewCheckboxHeaderEventHander e);

    /// <summary>
    /// 表头复选框点击事件参数
    /// </summary>
    public class DataGridviewCheckboxHeaderEventHander : EventArgs
    {
        /// <summary>
        /// Carries the header's state after the toggle, not before it.
        /// </summary>
        private bool _CheckedState;

        /// <summary>
        /// 复选框是否勾选
        /// </summary>
        public bool CheckedState
        {
            get { return _CheckedState; }
            set { _CheckedState = value; }
        }
    }

    /// <summary>
    /// 带复选框的表头
    /// </summary>
    public class ZGDataGridviewCheckboxHeaderCell : DataGridViewColumnHeaderCell
    {
        private const int CheckBoxSize = 13;
        /// <summary>
        /// Where the box was last painted, relative to the cell; clicks are tested against it.
        /// </summary>
        private Rectangle checkBoxBounds;
        /// <summary>
        /// The header's own ticked state. Only a click on the box changes it; this class does not
        /// link it to the row cells.
        /// </summary>
        private bool _checked;

        public event DataGridviewCheckboxHeaderCellEventHander OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // The normal header is painted first, and the box is drawn over it.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                errorText, cellStyle, advancedBorderStyle, paintParts);
            // Centred in the cell and stored relative to it, because the click coordinates in
            // OnMouseClick are relative to the cell too. For example, a 100×30 cell gives a box at
            // (43, 8).
            checkBoxBounds = new Rectangle((cellBounds.Width - CheckBoxSize) / 2, (cellBounds.Height - CheckBoxSize) / 2,
                CheckBoxSize, CheckBoxSize);
            // The stored offset is moved back to grid coordinates for drawing.
            ControlPaint.DrawCheckBox(graphics, cellBounds.X + checkBoxBounds.X, cellBounds.Y + checkBoxBounds.Y,
                CheckBoxSize, CheckBoxSize, (_checked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // Until the first paint the rectangle is empty, so no click can hit the box.
            if (checkBoxBounds.Contains(e.X, e.Y))
            {
                // The state is toggled before the event is raised, so the event arguments carry
                // the new state.
                _checked = !_checked;
                if (OnCheckBoxClicked != null)
                {
                    DataGridviewCheckboxHeaderEventHander args = new DataGridviewCheckboxHeaderEventHander();
                    args.CheckedState = _checked;
                    OnCheckBoxClicked(this, args);
                }
                if (DataGridView != null)
                {
                    // Repaints only this header, so the box shows its new state.
                    DataGridView.InvalidateCell(this);
                }
            }
            // Base handling runs whether or not the box was hit.
            base.OnMouseClick(e);
        }
    }
}
