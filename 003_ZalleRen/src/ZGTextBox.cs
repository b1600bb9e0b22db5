/*
 * Extends the WinForms TextBox with a watermark label, input filtering by InputType, a byte-length
 * limit and a custom-drawn border. OnKeyPress screens each keystroke by input mode, by the byte
 * limit and by the refused character sets. OnTextChanged then re-checks the whole text after
 * pastes or assignments: it trims, strips or reparses the text, and its Text assignments re-enter
 * it. The watermark label is a child control whose visibility follows whether the text is empty.
 * OnEnter and OnLeave take the form's AcceptButton away from a multiline box and give it back.
 * WndProc paints the border after the base handler, with hover and focus choosing its color and
 * width.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Linq;

namespace ZalleRen
{
    public class ZGTextBox : TextBox
    {
        /// <summary>
        /// Child label that shows NullText over the box; the constructor places it and
        /// OnSizeChanged sizes it.
        /// </summary>
        private readonly Label lblwaterText = new Label();
        private bool _HotTrack = true;
        private Color _BorderColor = ColorTranslator.FromHtml("#dbdbdb");
        private Color _HotColor = ColorTranslator.FromHtml("#32BBFF");
        private string _FormatString;
        private BaseHelper.InputType _InputType;
        private string _MeasureName;
        private BaseHelper.TextStyle _TextStyle;
        private IButtonControl acceptButton;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Text of the last accepted change, with PrivateChars and FilterChars removed.
        /// OnTextChanged compares it to the current text to detect pasted refused characters, and
        /// an Int32 box falls back on it when parsing fails.
        /// </summary>
        private string lastText;

        /// <summary>
        /// Characters refused in every input mode, both on keypress and in pasted text: apostrophe,
        /// backslash and square brackets.
        /// </summary>
        private string PrivateChars = "'\\[]";
        /// <summary>
        /// V2.1版本属性
        /// </summary>
        private string _FilterChars;
        /// <summary>
        /// Limit in bytes under Encoding.Default; zero or less turns the check off in both
        /// OnKeyPress and OnTextChanged.
        /// </summary>
        private int maxLenghtByte;
        /// <summary>
        /// Set by mouse movement and cleared on leave; WndProc reads it to choose the hover border.
        /// </summary>
        private bool _IsMouseOver;

        public ZGTextBox()
        {
            lastText = "";
            _InputType = BaseHelper.InputType.String;
            _TextStyle = BaseHelper.TextStyle.None;
            _MeasureName = "";
            _FormatString = "########0.####";
            // The label sits one pixel down and two pixels right inside the box, over the text
            // area.
            lblwaterText.BorderStyle = BorderStyle.None;
            lblwaterText.Enabled = false;
            lblwaterText.BackColor = Color.White;
            lblwaterText.AutoSize = false;
            lblwaterText.Top = 1;
            lblwaterText.Left = 2;
            lblwaterText.FlatStyle = FlatStyle.System;//特殊处理
            Controls.Add(lblwaterText);
        }

        public string FormatString
        {
            get { return _FormatString; }
            set { _FormatString = value; }
        }

        [System.ComponentModel.DefaultValue(0)]
        public new BaseHelper.InputType InputType
        {
            get { return _InputType; }
            // Integer is stored as Int32, so the rest of the class only needs to test for Int32.
            set { _InputType = value == BaseHelper.InputType.Integer ? BaseHelper.InputType.Int32 : value; }
        }


        public string MeasureName
        {
            get { return _MeasureName; }
            set { _MeasureName = value; }
        }

        /// <summary>
        /// Walks up the Parent chain to the first Form; returns null when the box is not on a form.
        /// </summary>
        private Form ParentForm
        {
            get
            {
                Control parentControl = Parent;
                while (!(parentControl is Form) && (parentControl != null))
                {
                    parentControl = parentControl.Parent;
                }
                if (parentControl == null)
                {
                    return null;
                }
                return (((Form) parentControl));
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // In Decimal mode the value passes through StringDo.StrToDecimal, and any value
                // whose converted string equals that of "-1" leaves the box empty.
                if (InputType == BaseHelper.InputType.Decimal)
                {
                    string temp = StringDo.StrToDecimal(value).ToString();
                    base.Text = temp == StringDo.StrToDecimal("-1").ToString() ? "" : temp;
                }
                else
                {
                    base.Text = value;
                }

                // Runs after base.Text, whose change has already raised OnTextChanged, so this
                // assignment decides the final watermark state.
                lblwaterText.Visible = value == string.Empty;
            }
        }

        [System.ComponentModel.DefaultValue(BaseHelper.TextStyle.None)]
        public BaseHelper.TextStyle TextStyle
        {
            get { return _TextStyle; }
            set { _TextStyle = value; }
        }

        /// <summary>
        /// V3.0 版本新增属性特性
        /// </summary>
        [System.ComponentModel.Category("行为")]
        [System.ComponentModel.Description("获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为Fixed3D时有效")]
        [System.ComponentModel.DefaultValue(true)]
        public bool HotTrack
        {
            get { return _HotTrack; }
            set
            {
                // Invalidate makes WndProc redraw the border under the new setting.
                _HotTrack = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Border color when the box is neither hovered nor focused, and at all times when HotTrack
        /// is off; setting it repaints.
        /// </summary>
        [System.ComponentModel.Category("外观")]
        [System.ComponentModel.Description("获得或设置控件的边框颜色")]
        [System.ComponentModel.DefaultValue(typeof (Color), "#dbdbdb")]
        public new Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                _BorderColor = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Category("外观")]
        [System.ComponentModel.Description("获得或设置当鼠标经过控件时控件的边框颜色。只在控件的BorderStyle为Fixed3D时有效")]
        [System.ComponentModel.DefaultValue(typeof (Color), "#32BBFF")]
        public Color HotColor
        {
            get { return _HotColor; }
            set
            {
                _HotColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// V2.1 版本新功能：
        /// 1 增加属性，过滤字符串
        /// 2.增加属性，最大字符
        /// 3.增加多行时属性提示、script于一体属性
        /// </summary>
        [System.ComponentModel.Category("行为")]
        [System.ComponentModel.Description("过滤文本框特殊字符串，例如  []'%  ")]
        [System.ComponentModel.DefaultValue("")]
        public string FilterChars
        {
            get { return _FilterChars; }
            set { _FilterChars = value; }
        }

        /// <summary>
        /// Counted in bytes, not characters, so a single character may use more than one unit of
        /// the limit.
        /// </summary>
        [System.ComponentModel.Category("行为")]
        [System.ComponentModel.Description("文本框的最大字节长度")]
        [System.ComponentModel.DefaultValue(0)]
        public new int MaxLenghtByte
        {
            get { return maxLenghtByte; }
            set { maxLenghtByte = value; }
        }

        [System.ComponentModel.Category("扩展属性")]
        [System.ComponentModel.Description("显示的提示信息")]
        public string NullText
        {
            get { return lblwaterText.Text; }
            set { lblwaterText.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A form's AcceptButton takes the Enter key, so a multiline box removes it on entry to let
        /// Enter insert a line break; OnLeave gives it back from acceptButton.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            if (Multiline)
            {
                Form parent = ParentForm;
                if (parent != null)
                {
                    acceptButton = parent.AcceptButton;
                    parent.AcceptButton = null;
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar != (char) 8) //除了退格键允许外
            {
                // Ctrl+C and Ctrl+V pass unfiltered. Pasted text is checked afterwards, in
                // OnTextChanged.
                if (e.KeyChar == (char) 3) //Ctrl+C
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == (char) 22) //Ctrl+V
                {
                    e.Handled = false;
                }
                else
                {
                    // Counts the bytes the text would have with this character added. Example:
                    // limit 10, text of 9 bytes and a 2-byte character give 11, so the key is
                    // refused and no later checks run.
                    if (MaxLenghtByte > 0)
                    {
                        if (
                            System.Text.Encoding.Default.GetBytes(this.Text).Length + System.Text.Encoding.Default.GetBytes(e.KeyChar.ToString()).Length >
                            maxLenghtByte)
                        {
                            e.Handled = true;
                            return;
                        }
                    }

                    // Int32 mode takes a minus sign only into an empty box and refuses every other
                    // non-digit.
                    if (InputType == BaseHelper.InputType.Int32)
                    {
                        if (e.KeyChar == '-' && Text.IndexOf("-") > -1 || Text.Length > 0 && e.KeyChar == '-')
                        {
                            e.Handled = true;
                        }
                        else if (e.KeyChar == '-')
                        {
                            e.Handled = false;
                        }
                        else if (e.KeyChar < '0' || e.KeyChar > '9')
                        {
                            e.Handled = true;
                        }
                    }
                    else if (InputType == BaseHelper.InputType.Decimal)
                    {
                        // Decimal mode allows at most one point and one minus sign, at any
                        // position, and refuses other non-digits.
                        if (e.KeyChar == '.' && (Text.IndexOf(".") > -1))
                        {
                            e.Handled = true;
                        }
                        else if (e.KeyChar == '.')
                        {
                            e.Handled = false;
                        }
                        else if (e.KeyChar == '-' && Text.IndexOf("-") > -1)
                        {
                            e.Handled = true;
                        }
                        else if (e.KeyChar == '-')
                        {
                            e.Handled = false;
                        }
                        else if (e.KeyChar < '0' || e.KeyChar > '9')
                        {
                            e.Handled = true;
                        }
                        
                    }
                    else if (InputType == BaseHelper.InputType.Phone) //电话号码控制
                    {
                        // Phone mode lets only digits and ';' through; the range test below also
                        // catches the point and the minus.
                        if (e.KeyChar == '.')
                        {
                            e.Handled = true;
                        }
                        else if (e.KeyChar == '-')
                        {
                            e.Handled = true;
                        }
                        if (e.KeyChar < '0' || (e.KeyChar > '9' && e.KeyChar != ';'))
                        {
                            e.Handled = true;
                        }
                       
                    }
                   
                    // These two checks run after the mode checks and can only refuse, so a
                    // character in either set is refused in every mode.
                    if (PrivateChars.Contains(e.KeyChar))
                    {
                        e.Handled = true;
                    }

                    if (FilterChars != null && FilterChars.Trim() != "" && FilterChars.Contains(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
            else if (Text.Length > 0 && InputType == BaseHelper.InputType.Decimal)
            {
                // In a Decimal box, backspace is refused when the character before the caret is
                // '.' or the selection holds one, unless the caret is at the end. Example: "12.5"
                // with the caret after '.' keeps its point, while "12." with the caret at the end
                // loses it.
                if (Text.Substring(SelectionStart == 0 ? 0 : SelectionStart - 1, 1) == "." ||
                    SelectedText.Contains("."))
                    if (Text.Length > SelectionStart)
                        e.Handled = true;
            }

            // The base sees e.Handled as set above; a handled key is not inserted.
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Puts back the button that OnEnter took from the form.
            if (Multiline)
            {
                Form parent = ParentForm;
                if ((acceptButton != null) && (parent != null))
                {
                    parent.AcceptButton = acceptButton;
                }
            }

            // A lone minus, which OnKeyPress allows into an empty box, becomes "0" when focus
            // leaves.
            if (InputType == BaseHelper.InputType.Int32 && Text == "-")
            {
                Text = "0";
                return;
            }
            if (InputType == BaseHelper.InputType.Decimal && Text == "-")
            {
                Text = "0";
                return;
            }
            if (InputType == BaseHelper.InputType.Decimal)
            {
                // Normalizes the text through ObjectDo.ObjectToDecimal and then through the Text
                // setter's conversion; a result of "0.00" empties the box.
                Text = ObjectDo.ObjectToDecimal(Text) + "";
                if (Text == "0.00")
                    this.Text = "";
            }
        }

        /// <summary>
        /// OnTextChanged's Decimal branch depends on ReadOnly, so the text is checked again under
        /// the new state.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            OnTextChanged(e);
        }

        /// <summary>
        /// V3.0版本增加多行时lblWater的宽度
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // With a vertical scroll bar the label is 20 pixels narrower, so it leaves room for
            // the bar.
            if (Multiline)
            {
                if (ScrollBars == ScrollBars.Vertical || ScrollBars == ScrollBars.Both)
                    lblwaterText.Width = Width - 20;
                else
                    lblwaterText.Width = Width;
            }
            else
                lblwaterText.Width = Width;
            // Height minus 2 matches the one-pixel top offset, leaving a pixel of margin below as
            // well.
            lblwaterText.Height = Height - 2;

            base.OnSizeChanged(e);
        }

        /// <summary>
        /// V3.0版本新功能
        /// 1.限制文本框字符串的最大字节数
        /// 2.过滤文本框中所有的特殊字符
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            // Reads base.Text so the watermark follows the real content.
            lblwaterText.Visible = base.Text == string.Empty;

            // Assigning Text moves the caret, so its position is saved here and restored before
            // leaving. The text before this change is kept for an Int32 box to fall back on.
            int i = SelectionStart;
            string previousText = lastText;

            if (Text.Trim().Length > 0)
            {
                // Text over the byte limit, as from a paste, is cut by
                // FaceHelper.FormatStringLength. That assignment re-enters this method and raises
                // the event for the cut text, so this call returns.
                if (MaxLenghtByte > 0)
                {
                    if (
                        System.Text.Encoding.Default.GetBytes(this.Text).Length > maxLenghtByte)
                    {
                        this.Text = FaceHelper.FormatStringLength(this.Text, MaxLenghtByte);
                        return;
                    }
                }
                // Builds the cleaned copy: the current text with every PrivateChars and
                // FilterChars character removed.
                lastText = this.Text;
                foreach (var item in PrivateChars)
                {
                    lastText = lastText.Replace(item.ToString(), "");
                }
                if (FilterChars != null && FilterChars.Trim() != "")
                {
                    foreach (var item in FilterChars)
                    {
                        lastText = lastText.Replace(item.ToString(), "");
                    }
                }
                // Text pasted into the focused box loses the filtered characters; this assignment
                // re-enters the method with the cleaned text.
                if (Focused && lastText != this.Text)
                {
                    // The caret moves back by the number of removed characters. Example: "ab[c"
                    // with the caret at 4 becomes "abc" with the caret at 3, and Math.Max keeps it
                    // at zero or more.
                    int removed = this.Text.Length - lastText.Length;
                    this.Text = lastText;
                    SelectionStart = Math.Max(0, i - removed);
                    return;
                }
                try
                {
                    //对文本框中输入的数值进行校验(只对整数进行验证)
                    if ((InputType == BaseHelper.InputType.Int32 && this.Text != "-")) //在本地不知什么原因无法对 “int32.parse (-)” 进行装换文本框必现重新选择值
                    {
                        // int.Parse throws for pasted non-digits or for values outside the Int32
                        // range. The catch puts back the number from before the change, or
                        // empties the box when there was none.
                        int d = int.Parse(this.Text);
                        // The text parsed, so it becomes the fallback for the next failed parse.
                        lastText = Text;
                    }
                    else if ((InputType == BaseHelper.InputType.Decimal && this.Text != "-" && ReadOnly))
                    {
                        lastText = Text; //编辑列小数时不作任何操作！
                    }
                    else if (InputType == BaseHelper.InputType.Decimal && !this.IsNumberic(this.Text))
                    {
                        // IsNumberic is false only when two or more characters follow the first
                        // point, so the cut always fits. Example: "12.345" is cut to "12.34",
                        // which then passes through the Text setter's conversion.
                        this.Text = this.Text.Substring(0, this.Text.IndexOf('.') + 3);
                    }
                }
                catch
                {
                    // Example: "12" followed by a pasted "x" gives "12x"; the parse throws and the
                    // box goes back to "12".
                    if (InputType == BaseHelper.InputType.Int32)
                    {
                        int d;
                        this.Text = int.TryParse(previousText, out d) ? previousText : "";
                        return;
                    }
                }
                // Restores the caret saved at entry, since the steps above may have moved it.
                SelectionStart = i;
            }
            else
            {
                // Blank or whitespace-only text skips every check and becomes the fallback as it
                // is.
                lastText = Text;
            }
            // Reached only when no branch above returned; those returns rely on their own
            // re-entrant call to raise TextChanged.
            base.OnTextChanged(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The flag makes WndProc draw the hot border. Repainting is skipped when HotTrack is
            // off, because then the border never changes.
            _IsMouseOver = true;
            if (_HotTrack)
            {
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving the box shows the watermark again if the box is still empty.
            lblwaterText.Visible = base.Text == string.Empty;
            _IsMouseOver = false;
            if (_HotTrack)
            {
                Invalidate();
            }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Pressing the mouse hides the watermark before the caret is placed, even when the box
            // is empty.
            lblwaterText.Visible = false;
            base.OnMouseDown(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Focus changes the border drawn in WndProc, so both focus events repaint.
            if (_HotTrack)
            {
                Invalidate();
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (_HotTrack)
            {
                Invalidate();
            }
            base.OnLostFocus(e);
        }

        //如果鼠标点击其他区域 隐藏正在显示的查询界面
        protected override void OnClick(EventArgs e)
        {
            // A click into the box closes every open FrmShowGrid or FrmShowGridForMulti. For each
            // one, the RootUc combo's text is cleared when EnabelSelect is set and no SelectRow
            // was chosen, and then the form is hidden.
            base.OnClick(e);
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                var frm = Application.OpenForms[i];


                if (frm is FrmShowGrid || frm is FrmShowGridForMulti)
                {

                    // Any exception from the casts or property reads is swallowed, so the form is
                    // hidden either way.
                    try
                    {
                        if (((ZGComboBoxSuper)((FrmShowGrid)frm).RootUc).EnabelSelect && ((ZGComboBoxSuper)((FrmShowGrid)frm).RootUc).SelectRow == null)
                            ((ZGComboBoxSuper)((FrmShowGrid)frm).RootUc).Text = "";
                    }
                    catch { }
                    frm.Hide();
                }

            }
        }

        /// <summary>
        /// V3.0 版本新增绘制属性
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // GetWindowDC is a Win32 call; elsewhere (Mono) the system border stays.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            // 0xf is WM_PAINT and 0x133 is WM_CTLCOLOREDIT; the base has already painted, so the
            // border is drawn over its result.
            if (m.Msg == 0xf || m.Msg == 0x133)
            {
                // GetWindowDC covers the whole window including its frame, so drawing from (0,0)
                // reaches the border; a zero handle means nothing can be drawn.
                IntPtr hDC = GetWindowDC(m.HWnd);
                if (hDC.ToInt32() == 0)
                {
                    return;
                }
                // Only Fixed3D gets the custom border; other styles keep the system look.
                if (BorderStyle == BorderStyle.Fixed3D)
                {
                    // The border is width 1 in BorderColor by default; with HotTrack on, focus or
                    // hover switches it to HotColor at width 2.
                    int drawTimes = 1;
                    using (var pen = new Pen(_BorderColor, drawTimes))
                    {
                        if (_HotTrack)
                        {
                            if (Focused)
                            {
                                pen.Color = _HotColor;
                                drawTimes = 2;
                            }
                            else if (_IsMouseOver)
                            {
                                pen.Color = _HotColor;
                                drawTimes = 2;
                            }
                            else
                            {
                                pen.Color = _BorderColor;
                            }
                        }
                        pen.Width = drawTimes;
                        using (Graphics g = Graphics.FromHdc(hDC))
                        {
                            g.SmoothingMode = SmoothingMode.AntiAlias;
                            // Width - 1 and Height - 1 keep the right and bottom edges inside the
                            // window.
                            g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                        }
                    }
                }
                m.Result = IntPtr.Zero;
                // Releases the DC obtained above; the early return happens only when no DC was
                // obtained.
                ReleaseDC(m.HWnd, hDC);
            }
        }

        /// <summary>
        /// Returns false only when the text has a point and the part between the first point and
        /// any second one is at least two characters long. Example: "3.1" and "35" give true, while
        /// "3.14" gives false. OnTextChanged uses false to cut the text after two digits.
        /// </summary>
        public bool IsNumberic(string message)
        {
            if (message.Contains("."))
            {
                string[] parts = message.Split('.');
                if (parts[1].Length >= 2)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

    }
}
