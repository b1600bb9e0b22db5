/*
 * Wraps a ZGTextBox with two image buttons docked on its right, a clear button and a select
 * button, and re-raises their clicks and the text change as its own events. The properties only
 * pass through: TextValue to the inner text, ShowClean and ShowSelect to panel visibility, and
 * OnlySelect to read-only. The control's Tag copies the inner box's Tag when built and after text
 * changes, and is set to null when the field is cleared.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalleRen
{
    public partial class ZGSelectTextBox : UserControl
    {
        public ZGSelectTextBox()
        {
            InitializeComponent();
            // This copies the Tag once. After this, the text-change handler keeps the two in step,
            // and the clear button resets this control's Tag to null.
            this.Tag = textBox1.Tag;
            this.pnlClean.Visible = true;
            this.pnlSelect.Visible = true;
        }

        #region 外观属性
        public string TextValue
        {
            set
            {
                textBox1.Text = value;
            }
            get
            {
                return textBox1.Text;
            }
        }

        /// <summary>
        /// DefaultValue only guides designer serialization and reset; the visible starting state
        /// comes from the constructor setting both panels visible.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowClean
        {
            set
            {
                this.pnlClean.Visible = value;
            }
            get
            {
                return this.pnlClean.Visible;
            }
        }
        
        [DefaultValue(true)]
        public bool ShowSelect
        {
            set
            {
                this.pnlSelect.Visible = value;
            }
            get
            {
                return this.pnlSelect.Visible;
            }
        }

        [DefaultValue(false)]
        public bool OnlySelect
        {
            set
            {
                this.textBox1.ReadOnly = value;
            }
            get
            {
                return this.textBox1.ReadOnly;
            }
        }
        #endregion

        #region 公开事件及代理
        public delegate void DeleteClickHandle(object sender, EventArgs e);
        public event DeleteClickHandle DeleteClick;
        /// <summary>
        /// The text is cleared before Tag is nulled and DeleteClick is raised, and the sender
        /// passed on is the clicked PictureBox rather than this control.
        /// </summary>
        private void picClean_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            this.Tag = null;
            if (this.DeleteClick != null)
            {
                this.DeleteClick(sender, new EventArgs());
            }
        }

        public delegate void BtnClickHandle(object sender, EventArgs e);
        public event BtnClickHandle SelectClick;
        private void picSelect_Click(object sender, EventArgs e)
        {
            if (this.SelectClick != null)
            {
                this.SelectClick(sender, new EventArgs());
            }
        }

        public delegate void TextBoxChangeHandle(object sender, EventArgs e);
        public event TextBoxChangeHandle TextBoxChanged;
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.TextBoxChanged != null)
            {
                this.TextBoxChanged(sender, new EventArgs());
                // This copy sits inside the subscriber check, so with no TextBoxChanged handler
                // the control's Tag keeps its earlier value.
                this.Tag = textBox1.Tag; 
            }
        }

        #endregion
    }
}
