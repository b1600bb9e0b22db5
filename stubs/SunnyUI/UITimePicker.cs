// Stand-in for SunnyUI's UITimePicker (Sunny.UI): a box that shows Value as TimeFormat text; the
// user can type a new time, which replaces the time of day of Value when the box loses focus.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITimePicker : UserControl
    {
        private readonly TextBox box = new TextBox();
        private DateTime value = DateTime.Now;
        private string timeFormat = "HH:mm:ss";
        private Color fillColor = Color.White;
        private Color rectColor = Color.FromArgb(80, 160, 255);
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;

        public UITimePicker()
        {
            box.BorderStyle = BorderStyle.None;
            box.Location = new Point(3, 3);
            box.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            box.Leave += (s, e) => ParseText();
            Controls.Add(box);
            BackColor = box.BackColor = fillColor;
            ShowValue();
        }

        public DateTime Value
        {
            get { return value; }
            set { this.value = value; ShowValue(); }
        }

        public string TimeFormat
        {
            get { return timeFormat; }
            set { timeFormat = value; ShowValue(); }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public Color FillColor
        {
            get { return fillColor; }
            set { fillColor = value; BackColor = box.BackColor = value; }
        }

        public Color RectColor
        {
            get { return rectColor; }
            set { rectColor = value; Invalidate(); }
        }

        public int MaxLength
        {
            get { return box.MaxLength; }
            set { box.MaxLength = value; }
        }

        public ContentAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                string name = value.ToString();
                box.TextAlign = name.EndsWith("Center") ? HorizontalAlignment.Center
                    : name.EndsWith("Right") ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        public UIStyle Style { get; set; }
        // Icon-font codes of the drop-down symbol in the real library; not drawn here.
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }

        private void ShowValue()
        {
            box.Text = value.ToString(timeFormat);
        }

        /// <summary>
        /// Typed text that matches TimeFormat (e.g. "08:30" for "HH:mm") sets the time of Value and
        /// keeps its date; any other text is replaced by the current Value again.
        /// </summary>
        private void ParseText()
        {
            DateTime time;
            if (DateTime.TryParseExact(box.Text.Trim(), timeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                value = value.Date + time.TimeOfDay;
            ShowValue();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            box.Width = Math.Max(1, Width - 6);
            box.Top = Math.Max(0, (Height - box.Height) / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(RectColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
