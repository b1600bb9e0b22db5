/*
 * Panel that paints a solid border of configurable width, hides grid popup forms whenever it is
 * clicked, and offers helpers that clear or lock its child input controls. Reset and
 * ResetForWaybill walk only the direct children and pick an action by control type, with the first
 * matching branch winning. Reset skips disabled controls, while ResetForWaybill does not.
 * SetCtrlEnabled switches children between editable and locked and recurses into nested ZGPanel
 * children.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen
{
    public class ZGPanel : Panel
    {
        private System.ComponentModel.IContainer components;
       

        public ZGPanel()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
        }
        /// <summary>
        /// Uniform width for all four sides; when positive, it overrides BorderLeft, BorderTop,
        /// BorderRight and BorderBottom.
        /// </summary>
        private int _borderwidth;
        [DefaultValue(0)]
        public int BorderWidth
        {

            get
            { return _borderwidth; }
            set
            {
                _borderwidth = value;
            }
        }
        /// <summary>
        /// DefaultValue only tells the designer which value need not be saved; the auto property
        /// itself starts at 0.
        /// </summary>
        [DefaultValue(0)]
        public new int BorderLeft
        {

            get;  set;
        }
        [DefaultValue(0)]
        public new int BorderRight
        {

            get; set;
        }
        [DefaultValue(0)]
        public new int BorderTop
        {

            get; set;
        }
        [DefaultValue(0)]
        public new int BorderBottom
        {

            get; set;
        }
        /// <summary>
        /// Default border colour is RGB 50, 187, 255.
        /// </summary>
        private Color _BorderColor = Color.FromArgb(50, 187, 255);
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Each side uses BorderWidth if it is positive, else its own value if that is
            // positive, else 0. For example, BorderWidth 0, BorderLeft 2 and BorderTop -1 draw 2
            // on the left and 0 on top, while BorderWidth 3 draws 3 on every side.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor,
                            BorderWidth > 0 ? BorderWidth : BorderLeft > 0 ? BorderLeft : 0, ButtonBorderStyle.Solid,
                            BorderColor, BorderWidth > 0 ? BorderWidth : BorderTop > 0 ? BorderTop : 0, ButtonBorderStyle.Solid,
                            BorderColor, BorderWidth > 0 ? BorderWidth : BorderRight > 0 ? BorderRight : 0, ButtonBorderStyle.Solid,
                            BorderColor, BorderWidth > 0 ? BorderWidth : BorderBottom > 0 ? BorderBottom : 0, ButtonBorderStyle.Solid);
        }


        protected override void OnClick(EventArgs e)
        {
            // Before the Click event runs, each open FrmShowGrid or FrmShowGridForMulti window is
            // hidden, so clicking the panel dismisses those popups.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {

                var form = Application.OpenForms[i];
                if (form is FrmShowGrid || form is FrmShowGridForMulti)
                {
                    try
                    {
                        // If the popup's root ZGComboBoxSuper allows selection but has no selected
                        // row, its text is cleared. Any exception from the casts or the check is
                        // swallowed, so the form is still hidden.
                        if (((ZGComboBoxSuper)((FrmShowGrid)form).RootUc).EnabelSelect && ((ZGComboBoxSuper)((FrmShowGrid)form).RootUc).SelectRow == null)
                        {
                            ((ZGComboBoxSuper)((FrmShowGrid)form).RootUc).Text = "";
                        }

                    }
                    catch { }
                    form.Hide();
                }
            }

            // Called after the popups are hidden, so Click subscribers run with them already
            // hidden.
            base.OnClick(e);

        }
        #region 方法


        /// <summary>
        ///  清空
        /// </summary>
        public void Reset()
        {
            // Only direct children are visited; controls inside nested containers are left as they
            // are.
            foreach (Control ctl in this.Controls)
            {
                // Disabled controls keep their values.
                if (ctl.Enabled)
                {
                    if (ctl is TextBox)//能清空
                    {
                        (ctl as TextBox).Text = "";
                    }
                    // This if starts a new chain after the separate TextBox test, so a TextBox is
                    // still tested against the branches below; within the chain, only the first
                    // matching type is handled.
                    if (ctl is ZGTextBox)//能清空
                    {
                        (ctl as ZGTextBox).Text = "";
                    }
                    else if (ctl is CheckBox)
                    {
                        (ctl as CheckBox).Checked = false;
                    }
                    else if (ctl is ComboBox)
                    {
                        ComboBox combobox = ctl as ComboBox;
                        // Editable styles have their text cleared, while DropDownList selects the
                        // first item. On an empty list that assignment throws, and the catch
                        // leaves the box as it is.
                        if (combobox.DropDownStyle == ComboBoxStyle.DropDown)
                        {
                            combobox.Text = "";
                        }
                        else if (combobox.DropDownStyle == ComboBoxStyle.DropDownList)
                        {
                            try
                            {
                                //默认值
                                combobox.SelectedIndex = 0;
                            }
                            catch
                            {
                            }
                        }
                        else if (combobox.DropDownStyle == ComboBoxStyle.Simple)
                        {
                            combobox.Text = "";
                        }
                    }
                    else if (ctl is DateTimePicker)
                    {
                        (ctl as DateTimePicker).Value = DateTime.Now;
                    }
                    else if (ctl is ZGMultiSelectComboBox)
                    {
                        (ctl as ZGMultiSelectComboBox).Reset();
                    }
                    else if (ctl is ZGCheckBox)
                    {
                        (ctl as ZGCheckBox).Checked = false;
                    }
                    else if (ctl is ZGComboBoxSuper)
                    {
                        (ctl as ZGComboBoxSuper).SelectValue = "";
                    }
                }
            }
        }
        /// <summary>
        ///  设置禁用是否启动
        /// </summary>
        public void SetCtrlEnabled(bool value)
        {
            // Starts the recursive walk at this panel.
            SetCtrlEnabled(this, value);
        }
        /// <summary>
        ///  设置禁用是否启动
        /// </summary>
        public void SetCtrlEnabled(ZGPanel control, bool value)
        {
            // TextBoxes are made read-only rather than disabled; the other listed input types are
            // enabled or disabled.
            foreach (Control ctl in control.Controls)
            {
                if (ctl is TextBox)//能清空
                { (ctl as TextBox).ReadOnly = !value; }
                else if (ctl is CheckBox)
                {
                    (ctl as CheckBox).Enabled = value;
                }
                else if (ctl is ComboBox)
                {
                    (ctl as ComboBox).Enabled = value;
                }
                else if (ctl is DateTimePicker)
                {
                    (ctl as DateTimePicker).Enabled = value;
                }
                else if (ctl is ZGMultiSelectComboBox)
                {
                    (ctl as ZGMultiSelectComboBox).Enabled = value;
                }
                else if (ctl is ZGCheckBox)
                {
                    (ctl as ZGCheckBox).Enabled = value;
                }
                else if (ctl is ZGComboBoxSuper)
                {
                    (ctl as ZGComboBoxSuper).Enabled = value;
                }
                else if (ctl is System.Windows.Forms.Panel || ctl is ZGPanel)
                {
                    // Plain Panels match this branch but are not entered; only ZGPanel children
                    // are recursed into.
                    if (ctl is ZGPanel)
                    {
                        SetCtrlEnabled(ctl as ZGPanel, value);
                    }
                }
            }
        }

        /// <summary>
        /// Clears direct children the same way as Reset, but includes disabled controls and has no
        /// separate ZGTextBox branch.
        /// </summary>
        public void ResetForWaybill()
        {
            foreach (Control ctl in this.Controls)
            {
                if (ctl is TextBox)//能清空
                {
                    (ctl as TextBox).Text = "";
                }
                else if (ctl is CheckBox)
                {
                    (ctl as CheckBox).Checked = false;
                }
                else if (ctl is ComboBox)
                {
                    ComboBox combobox = ctl as ComboBox;
                    if (combobox.DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        combobox.Text = "";
                    }
                    else if (combobox.DropDownStyle == ComboBoxStyle.DropDownList)
                    {
                        try
                        {
                            //默认值
                            combobox.SelectedIndex = 0;
                        }
                        catch
                        {
                        }
                    }
                    else if (combobox.DropDownStyle == ComboBoxStyle.Simple)
                    {
                        combobox.Text = "";
                    }
                }
                else if (ctl is DateTimePicker)
                {
                    (ctl as DateTimePicker).Value = DateTime.Now;
                }
                else if (ctl is ZGMultiSelectComboBox)
                {
                    (ctl as ZGMultiSelectComboBox).Reset();
                }
                else if (ctl is ZGCheckBox)
                {
                    (ctl as ZGCheckBox).Checked = false;
                }
                else if (ctl is ZGComboBoxSuper)
                {
                    (ctl as ZGComboBoxSuper).SelectValue = "";
                }
            }
        }
        #endregion


        #region 自动生成代码
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the component container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
