/*
 * Grid column whose cell template is a ZGDataGridViewProgressBarCell. Maximum and Mimimum are read
 * from the template. Setting either one copies the value to the template and to that column's cell
 * in every row, then repaints the column.
 */
using System;
using System.Windows.Forms;

public class ZGDataGridViewProgressBarColumn : DataGridViewTextBoxColumn
{
    /// <summary>
    /// 构造函数
    /// </summary>
    public ZGDataGridViewProgressBarColumn()
    {
        // Sets the required template type, so the casts in the property getters succeed.
        this.CellTemplate = new ZGDataGridViewProgressBarCell();
    }

    /// <summary>
    /// 属性，缺省模板为Null。
    /// </summary>
    public override DataGridViewCell CellTemplate
    {
        get
        {
            return base.CellTemplate;
        }
        set
        {
            //确保传入的对象包含数据类型，否则抛出无效的转换异常。
            if (!(value is ZGDataGridViewProgressBarCell))
            {
                throw new InvalidCastException("DataGridViewProgressBarCell请指定一个对象。。");
            }
            base.CellTemplate = value;
        }
    }

    /// <summary>
    /// 属性，进度条达到最大值时对应的数目。
    /// </summary>
    public int Maximum
    {
        get
        {
            return ((ZGDataGridViewProgressBarCell)this.CellTemplate).Maximum;
        }
        set
        {
            // An unchanged value returns early, skipping the loop over all rows and the repaint.
            if (this.Maximum == value)
            {
                return;
            }
            ((ZGDataGridViewProgressBarCell)this.CellTemplate).Maximum = value;
            if (this.DataGridView != null)
            {
                int rowCount = this.DataGridView.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    ((ZGDataGridViewProgressBarCell)this.DataGridView.Rows.SharedRow(i).Cells[this.Index]).Maximum = value;
                }
                // Repaints only this column so the bars redraw with the new range.
                this.DataGridView.InvalidateColumn(this.Index);
            }
        }
    }

    /// <summary>
    /// 属性，进度条最小值
    /// </summary>
    public int Mimimum
    {
        get
        {
            return ((ZGDataGridViewProgressBarCell)this.CellTemplate).Mimimum;
        }
        set
        {
            // Mirrors Maximum: no-op if unchanged, otherwise updates the template, each row's cell
            // and the column display.
            if (this.Mimimum == value)
            {
                return;
            }
            ((ZGDataGridViewProgressBarCell)this.CellTemplate).Mimimum = value;
            if (this.DataGridView != null)
            {
                int rowCount = this.DataGridView.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    ((ZGDataGridViewProgressBarCell)this.DataGridView.Rows.SharedRow(i).Cells[this.Index]).Mimimum = value;
                }
                this.DataGridView.InvalidateColumn(this.Index);
            }
        }
    }
}
