/*
 * A TextBox with a watermark label, keystroke filtering by InputType, a byte-length limit and a
 * custom-drawn border, built on the same pattern as ZGTextBox. It also refuses '*', stores Integer
 * as given, has no Phone filter, and applies its backspace guard for points in every mode. Its
 * OnTextChanged cuts over-long text and tries an Int32 parse, but leaves pasted refused characters
 * and unparsable text in place. When it loses focus inside a ZGComboBoxSuper, it goes through the
 * open FrmShowGrid forms and handles the hidden ones.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Linq;

namespace ZalleRen
{
    public class ZGTextBoxPrivate : TextBox
    {
        /// <summary>
        /// Child label that shows NullText while the text is empty; it is placed in the constructor
        /// and sized in OnSizeChanged.
        /// </summary>
        private readonly Label lblwaterText = new Label();
        private bool _HotTrack = true;
        private Color _BorderColor = ColorTranslator.FromHtml("#dbdbdb");
        private Color _HotColor = ColorTranslator.FromHtml("#77bb00");
        private string _FormatString;
        private BaseHelper.InputType _InputType;
        private string _MeasureName;
        private BaseHelper.TextStyle _TextStyle;
        private IButtonControl acceptButton;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set in OnTextChanged to the text with refused characters removed, or to the text itself
        /// after a successful Int32 parse or a read-only Decimal check.
        /// </summary>
        private string lastText;

        /// <summary>
        /// Refused on keypress in every mode: apostrophe, backslash, square brackets and asterisk.
        /// </summary>
        private string PrivateChars = "'\\[]*";
        /// <summary>
        /// V2.1版本属性
        /// </summary>
        private string _FilterChars;
        /// <summary>
        /// Limit in bytes under Encoding.Default; zero or less disables it.
        /// </summary>
        private int maxLenghtByte;
        private bool _IsMouseOver;

        public ZGTextBoxPrivate()
        {
            lastText = "";
            _InputType = BaseHelper.InputType.String;
            _TextStyle = BaseHelper.TextStyle.None;
            _MeasureName = "";
            _FormatString = "########0.####";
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
            // Stored as given; Int32 and Decimal get their own key filtering, and every mode gets
            // the refused-character checks.
            set { _InputType = value; }
        }


        public string MeasureName
        {
            get { return _MeasureName; }
            set { _MeasureName = value; }
        }

        /// <summary>
        /// Walks up the Parent chain to the first Form; returns null when there is none.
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
                return (((Form)parentControl));
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // In Decimal mode the value passes through StringDo.StrToDecimal, and a result
                // whose string equals that of "-1" leaves the box empty.
                if (InputType == BaseHelper.InputType.Decimal)
                {
                    string temp = StringDo.StrToDecimal(value).ToString();
                    base.Text = temp == StringDo.StrToDecimal("-1").ToString() ? "" : temp;
                }
                else
                {
                    base.Text = value;
                }

                // Runs after base.Text has raised OnTextChanged, so this assignment decides the
                // final watermark state.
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
                _HotTrack = value;
                // Invalidate makes WndProc redraw the border under the new setting.
                Invalidate();
            }
        }

        [System.ComponentModel.Category("外观")]
        [System.ComponentModel.Description("获得或设置控件的边框颜色")]
        [System.ComponentModel.DefaultValue(typeof(Color), "#dbdbdb")]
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
        [System.ComponentModel.DefaultValue(typeof(Color), "#77bb00")]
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
        [System.ComponentModel.DefaultValue(null)]
        public string FilterChars
        {
            get { return _FilterChars; }
            set { _FilterChars = value; }
        }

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
        /// When called, it sets a FixedSingle border; WndProc draws its own border only for
        /// Fixed3D, so such a box keeps the system border.
        /// </summary>
        private void InitializeComponent()
        {
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.components = new System.ComponentModel.Container();
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Removes the form's AcceptButton while a multiline box has focus, so Enter inserts a line
        /// break; the button is saved in acceptButton.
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
            if (e.KeyChar != (char)8) //除了退格键允许外
            {
                if (e.KeyChar == (char)3) //Ctrl+C
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == (char)22) //Ctrl+V
                {
                    e.Handled = false;
                }
                else
                {
                    // Counts the bytes the text would have with this key added; if that passes the
                    // limit, the key is refused and no further checks run.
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
                        // Decimal mode allows one point and one minus sign, at any position, and
                        // refuses other non-digits.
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

                    // These checks run after the mode checks and can only refuse a key.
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
            else if (Text.Length > 0)
            {
                // Backspace is refused when the character before the caret is '.', or when the
                // selection holds one, unless the caret is at the end. This holds in every mode:
                // in "a.b" with the caret after the point, the point stays.
                if (Text.Substring(SelectionStart == 0 ? 0 : SelectionStart - 1, 1) == "." ||
                    SelectedText.Contains("."))
                    if (Text.Length > SelectionStart)
                        e.Handled = true;
            }

            // The base sees e.Handled as set above; a handled key is not inserted.
            base.OnKeyPress(e);
        }
       
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            // OnTextChanged's Decimal branch depends on ReadOnly, so the text is checked again
            // under the new state.
            OnTextChanged(e);
        }

        /// <summary>
        /// V3.0版本新功能
        /// 1.限制文本框字符串的最大字节数
        /// 2.过滤文本框中所有的特殊字符
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            lblwaterText.Visible = this.Text == string.Empty;

            // The caret is saved here and restored after the checks below.
            int i = SelectionStart;

            if (Text.Trim().Length > 0)
            {
                // Text over the byte limit is cut by FaceHelper.FormatStringLength; the assignment
                // re-enters this method and raises the event for the cut text, so this call
                // returns.
                if (MaxLenghtByte > 0)
                {
                    if (
                        System.Text.Encoding.Default.GetBytes(this.Text).Length > maxLenghtByte)
                    {
                        this.Text = FaceHelper.FormatStringLength(this.Text, MaxLenghtByte);
                        return;
                    }
                }
                // Cleaned copy with PrivateChars and FilterChars removed; the box itself keeps its
                // text.
                lastText = Text;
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
                // Int32 text that parses becomes lastText; text that fails to parse stays as
                // typed, because the catch does nothing.
                try
                {
                    //对文本框中输入的数值进行校验(只对整数进行验证)
                    if ((InputType == BaseHelper.InputType.Int32 && Text != "-")) //在本地不知什么原因无法对 “int32.parse (-)” 进行装换文本框必现重新选择值
                    {
                        int d = int.Parse(Text);
                        lastText = Text;
                    }
                    else if ((InputType == BaseHelper.InputType.Decimal && Text != "-" && ReadOnly))
                    {
                        lastText = Text; //编辑列小数时不作任何操作！
                    }
                }
                catch
                {
                }
                // Restores the caret saved at entry.
                SelectionStart = i;
            }
            else
            {
                // Blank or whitespace-only text skips every check.
                lastText = Text;
            }
            // Reached only when the byte-limit branch did not return.
            base.OnTextChanged(e);
        }


        protected override void OnSizeChanged(EventArgs e)
        {
            if (Multiline)
            {
                // With a vertical scroll bar the label is 20 pixels narrower, so it leaves room
                // for the bar.
                if (ScrollBars == ScrollBars.Vertical || ScrollBars == ScrollBars.Both)
                    lblwaterText.Width = Width - 20;
                else
                    lblwaterText.Width = Width;
            }
            else
                lblwaterText.Width = Width;
            lblwaterText.Height = Height-2;

            base.OnSizeChanged(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The flag makes WndProc use HotColor; the repaint is skipped when HotTrack is off,
            // because the border then never changes.
            _IsMouseOver = true;
            if (_HotTrack)
            {
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving the box shows the watermark again if it is still empty.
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
            // Pressing the mouse hides the watermark, even when the box is empty.
            lblwaterText.Visible = false;
            base.OnMouseDown(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Focus changes the border color drawn in WndProc, so both focus events repaint.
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
            // Runs only when the grandparent's runtime type name is "ZalleRen.ZGComboBoxSuper".
            if (Parent.Parent != null && Parent.Parent.GetType().ToString() == "ZalleRen.ZGComboBoxSuper")
            {
                for (int i = 0; i < Application.OpenForms.Count; i++)
                {
                    var frm = Application.OpenForms[i];

                    // Visible FrmShowGrid forms fail both tests and are left open. A FrmShowGrid
                    // that is already hidden has its combo text cleared when EnabelSelect is set
                    // and no SelectRow exists, and Hide is called on it again. Other forms pass
                    // the first test but not the second.
                    if (!(frm is FrmShowGrid) || !frm.Visible)//解决查询界面 下拉框 和添加查询界面 冲突
                    {
                        if (frm is FrmShowGrid && !frm.Visible)
                        {
                            if (frm is FrmShowGrid || frm is FrmShowGridForMulti)
                            {
                                // Exceptions from the casts or property reads are swallowed, so
                                // Hide still runs.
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
                }
            }
            base.OnLostFocus(e);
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
            // 0xf is WM_PAINT and 0x133 is WM_CTLCOLOREDIT; the border is drawn over what the base
            // has already painted.
            if (m.Msg == 0xf || m.Msg == 0x133)
            {
                // GetWindowDC covers the whole window including its frame; a zero handle means
                // nothing can be drawn.
                IntPtr hDC = GetWindowDC(m.HWnd);
                if (hDC.ToInt32() == 0)
                {
                    return;
                }
                if (BorderStyle == BorderStyle.Fixed3D)
                {
                    // Always width 1 here; with HotTrack on, focus or hover only switch the color
                    // to HotColor.
                    using (Pen pen = new Pen(_BorderColor, 1))
                    {
                        if (_HotTrack)
                        {
                            if (Focused)
                            {
                                pen.Color = _HotColor;
                            }
                            else if (_IsMouseOver)
                            {
                                pen.Color = _HotColor;
                            }
                            else
                            {
                                pen.Color = _BorderColor;
                            }
                        }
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
    }
}
