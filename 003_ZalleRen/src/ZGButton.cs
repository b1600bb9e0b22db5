/*
 * A Windows Forms button that, on every click, first hides each open FrmShowGrid or
 * FrmShowGridForMulti form, then raises the normal Click event. When such a form's RootUc has
 * EnabelSelect on but no SelectRow, its text is cleared before hiding. If ComfirmEnabel is set,
 * Click is raised only when ClientHelper.ShowConfirm(ConfirmText) returns true.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 自定义按钮，这个按钮有点意思
    /// </summary>
    public class ZGButton : Button
    {
        public ZGButton()
            : base()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// 是否需要确认
        /// </summary>
        private bool _ComfirmEnabel = false;
        /// <summary>
        /// 确认文本
        /// </summary>
        private string _ConfirmText = null;

        /// <summary>
        /// Matches the field's initial value, so the designer does not write a false setting into
        /// form code.
        /// </summary>
        [DefaultValue(false)]
        public bool ComfirmEnabel
        {
            get { return _ComfirmEnabel; }
            set { _ComfirmEnabel = value; }
        }

        public string ConfirmText
        {
            get { return _ConfirmText; }
            set { _ConfirmText = value; }
        }


        /// <summary>
        /// Hiding happens before the confirmation check, so the grid forms stay hidden even when
        /// the user declines and Click is never raised.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                Form fm = Application.OpenForms[i];
                if (fm is FrmShowGrid || fm is FrmShowGridForMulti)
                {
                    // Any exception from the cast or the RootUc access is swallowed, so the form
                    // is still hidden below.
                    try
                    {
                        //如果开启自动选择，却没有执行，那么输入框文本清除，相当于放弃选择
                        if (((FrmShowGrid)fm).RootUc.EnabelSelect == true && ((FrmShowGrid)fm).RootUc.SelectRow == null)
                        {
                            ((FrmShowGrid)fm).RootUc.Text = "";
                        }
                    }
                    catch { }


                    fm.Hide();
                }
            }
            // With confirmation on, a false result drops the click entirely. ConfirmText starts as
            // null when never assigned.
            if (ComfirmEnabel == true)
            {
                if (ClientHelper.ShowConfirm(ConfirmText) == true)
                {
                    base.OnClick(e);
                }
            }
            else
            {
                base.OnClick(e);
            }

        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
