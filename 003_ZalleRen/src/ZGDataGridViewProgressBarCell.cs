// The cell of ZGDataGridViewProgressBarColumn, painting its value as a progress bar between Mimimum
// and Maximum.
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 进度条单元格
/// </summary>
public class ZGDataGridViewProgressBarCell : DataGridViewTextBoxCell
{
    private int maximum = 100;
    private int mimimum = 0;

    /// <summary>
    /// 进度条最大值
    /// </summary>
    public int Maximum
    {
        get { return maximum; }
        set { maximum = value; }
    }

    /// <summary>
    /// 进度条最小值
    /// </summary>
    public int Mimimum
    {
        get { return mimimum; }
        set { mimimum = value; }
    }

    /// <summary>
    /// Rows are cloned from the column's template, so the range goes with the clone.
    /// </summary>
    public override object Clone()
    {
        ZGDataGridViewProgressBarCell cell = (ZGDataGridViewProgressBarCell)base.Clone();
        cell.maximum = maximum;
        cell.mimimum = mimimum;
        return cell;
    }

    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
        DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
        DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
        DataGridViewPaintParts paintParts)
    {
        // Background, border and selection come from the text cell; its text is left out.
        base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle,
            advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

        int current = Math.Min(Math.Max(ZalleRen.ObjectDo.ObjectToInt(value, mimimum), mimimum), maximum);
        float percent = maximum > mimimum ? (float)(current - mimimum) / (maximum - mimimum) : 0f;
        Rectangle bar = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 5, cellBounds.Height - 5);
        using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, 187, 255)))
        {
            graphics.FillRectangle(brush, bar.X, bar.Y, bar.Width * percent, bar.Height);
        }
        graphics.DrawRectangle(Pens.Silver, bar);
        TextRenderer.DrawText(graphics, string.Format("{0}%", (int)Math.Round(percent * 100)), cellStyle.Font, bar,
            cellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
}
