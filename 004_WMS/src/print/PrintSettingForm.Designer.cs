namespace WMS.print
{
    partial class PrintSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.zgPanel3 = new ZalleRen.ZGPanel();
            this.btnCancel = new Sunny.UI.UISymbolButton();
            this.btnConfirm = new Sunny.UI.UISymbolButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPrinter = new ZalleRen.ZGComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlMin.SuspendLayout();
            this.zgPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(200, 6);
            this.lblTitle.Size = new System.Drawing.Size(69, 19);
            this.lblTitle.Text = "打印设置";
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(340, 0);
            // 
            // zgPanel3
            // 
            this.zgPanel3.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel3.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel3.BorderTop = 1;
            this.zgPanel3.Controls.Add(this.btnCancel);
            this.zgPanel3.Controls.Add(this.btnConfirm);
            this.zgPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel3.Location = new System.Drawing.Point(3, 157);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(394, 60);
            this.zgPanel3.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.btnCancel.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            this.btnCancel.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btnCancel.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.Location = new System.Drawing.Point(211, 9);
            this.btnCancel.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.btnCancel.RectHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            this.btnCancel.RectPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btnCancel.RectSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btnCancel.Size = new System.Drawing.Size(120, 35);
            this.btnCancel.Style = Sunny.UI.UIStyle.Gray;
            this.btnCancel.StyleCustomMode = true;
            this.btnCancel.Symbol = 61453;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.TipsColor = System.Drawing.Color.RoyalBlue;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnConfirm.Location = new System.Drawing.Point(68, 9);
            this.btnConfirm.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(120, 35);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = "确定(Enter)";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.Location = new System.Drawing.Point(43, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "默认打印机：";
            // 
            // cbPrinter
            // 
            this.cbPrinter.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cbPrinter.Font = new System.Drawing.Font("宋体", 12F);
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.Location = new System.Drawing.Point(149, 89);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new System.Drawing.Size(200, 24);
            this.cbPrinter.TabIndex = 11;
            // 
            // PrintSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Controls.Add(this.cbPrinter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.zgPanel3);
            this.KeyPreview = true;
            this.Name = "PrintSettingForm";
            this.Text = "打印设置";
            this.Title = "打印设置";
            this.Load += new System.EventHandler(this.PrintSettingForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintSettingForm_KeyDown);
            this.Controls.SetChildIndex(this.zgPanel3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cbPrinter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlMin.ResumeLayout(false);
            this.pnlMin.PerformLayout();
            this.zgPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalleRen.ZGPanel zgPanel3;
        private Sunny.UI.UISymbolButton btnCancel;
        private Sunny.UI.UISymbolButton btnConfirm;
        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGComboBox cbPrinter;
    }
}
