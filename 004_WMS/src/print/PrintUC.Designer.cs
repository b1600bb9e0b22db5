namespace WMS.print
{
    partial class PrintUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintUC));
            this.zgPanel1 = new ZalleRen.ZGPanel();
            this.zgPanel4 = new ZalleRen.ZGPanel();
            this.btnClose = new ZalleRen.ZGImageButtonSuper();
            this.label3 = new System.Windows.Forms.Label();
            this.zgPanel3 = new ZalleRen.ZGPanel();
            this.zgImageButtonSuper1 = new ZalleRen.ZGImageButtonSuper();
            this.label4 = new System.Windows.Forms.Label();
            this.zgPanel2 = new ZalleRen.ZGPanel();
            this.btnPrintSetting = new ZalleRen.ZGImageButtonSuper();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCode = new ZalleRen.ZGTextBox();
            this.btnClean = new Sunny.UI.UISymbolButton();
            this.lblMsg = new System.Windows.Forms.Label();
            this.zgPanel1.SuspendLayout();
            this.zgPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.zgPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgImageButtonSuper1)).BeginInit();
            this.zgPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel1.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel1.Controls.Add(this.zgPanel4);
            this.zgPanel1.Controls.Add(this.zgPanel3);
            this.zgPanel1.Controls.Add(this.zgPanel2);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(916, 80);
            this.zgPanel1.TabIndex = 1;
            // 
            // zgPanel4
            // 
            this.zgPanel4.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel4.Controls.Add(this.btnClose);
            this.zgPanel4.Controls.Add(this.label3);
            this.zgPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel4.Location = new System.Drawing.Point(160, 0);
            this.zgPanel4.Name = "zgPanel4";
            this.zgPanel4.Size = new System.Drawing.Size(80, 80);
            this.zgPanel4.TabIndex = 7;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = ZalleRen.ButtonType.Close;
            this.btnClose.ConfirmText = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(13, 3);
            this.btnClose.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnClose.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 55);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "关闭窗口";
            // 
            // zgPanel3
            // 
            this.zgPanel3.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel3.Controls.Add(this.zgImageButtonSuper1);
            this.zgPanel3.Controls.Add(this.label4);
            this.zgPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel3.Location = new System.Drawing.Point(80, 0);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(80, 80);
            this.zgPanel3.TabIndex = 8;
            // 
            // zgImageButtonSuper1
            // 
            this.zgImageButtonSuper1.ButtonType = ZalleRen.ButtonType.Design;
            this.zgImageButtonSuper1.ConfirmText = null;
            this.zgImageButtonSuper1.Image = ((System.Drawing.Image)(resources.GetObject("zgImageButtonSuper1.Image")));
            this.zgImageButtonSuper1.Location = new System.Drawing.Point(13, 3);
            this.zgImageButtonSuper1.MaximumSize = new System.Drawing.Size(55, 55);
            this.zgImageButtonSuper1.MinimumSize = new System.Drawing.Size(55, 55);
            this.zgImageButtonSuper1.Name = "zgImageButtonSuper1";
            this.zgImageButtonSuper1.Size = new System.Drawing.Size(55, 55);
            this.zgImageButtonSuper1.TabIndex = 4;
            this.zgImageButtonSuper1.TabStop = false;
            this.zgImageButtonSuper1.Click += new System.EventHandler(this.zgImageButtonSuper1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "模板设计";
            // 
            // zgPanel2
            // 
            this.zgPanel2.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel2.Controls.Add(this.btnPrintSetting);
            this.zgPanel2.Controls.Add(this.label1);
            this.zgPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel2.Location = new System.Drawing.Point(0, 0);
            this.zgPanel2.Name = "zgPanel2";
            this.zgPanel2.Size = new System.Drawing.Size(80, 80);
            this.zgPanel2.TabIndex = 5;
            this.zgPanel2.Visible = false;
            // 
            // btnPrintSetting
            // 
            this.btnPrintSetting.ButtonType = ZalleRen.ButtonType.Setting;
            this.btnPrintSetting.ConfirmText = null;
            this.btnPrintSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintSetting.Image")));
            this.btnPrintSetting.Location = new System.Drawing.Point(13, 3);
            this.btnPrintSetting.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnPrintSetting.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnPrintSetting.Name = "btnPrintSetting";
            this.btnPrintSetting.Size = new System.Drawing.Size(55, 55);
            this.btnPrintSetting.TabIndex = 4;
            this.btnPrintSetting.TabStop = false;
            this.btnPrintSetting.Click += new System.EventHandler(this.btnPrintSetting_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "打印设置(F2)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 25F);
            this.label2.Location = new System.Drawing.Point(186, 230);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 34);
            this.label2.TabIndex = 2;
            this.label2.Text = "识别码：";
            // 
            // txtCode
            // 
            this.txtCode.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtCode.FilterChars = null;
            this.txtCode.Font = new System.Drawing.Font("宋体", 25F);
            this.txtCode.FormatString = "########0.####";
            this.txtCode.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtCode.Location = new System.Drawing.Point(339, 225);
            this.txtCode.MeasureName = "";
            this.txtCode.Name = "txtCode";
            this.txtCode.NullText = "";
            this.txtCode.Size = new System.Drawing.Size(400, 46);
            this.txtCode.TabIndex = 1;
            // 
            // btnClean
            // 
            this.btnClean.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClean.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.btnClean.Location = new System.Drawing.Point(739, 225);
            this.btnClean.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(46, 46);
            this.btnClean.Symbol = 61532;
            this.btnClean.SymbolSize = 32;
            this.btnClean.TabIndex = 5;
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(356, 309);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 19);
            this.lblMsg.TabIndex = 6;
            // 
            // PrintUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnClean);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.zgPanel1);
            this.Name = "PrintUC";
            this.Size = new System.Drawing.Size(916, 555);
            this.Load += new System.EventHandler(this.PrintUC_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel4.ResumeLayout(false);
            this.zgPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.zgPanel3.ResumeLayout(false);
            this.zgPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgImageButtonSuper1)).EndInit();
            this.zgPanel2.ResumeLayout(false);
            this.zgPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintSetting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalleRen.ZGPanel zgPanel1;
        private ZalleRen.ZGPanel zgPanel4;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGPanel zgPanel2;
        private ZalleRen.ZGImageButtonSuper btnPrintSetting;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGTextBox txtCode;
        private Sunny.UI.UISymbolButton btnClean;
        private System.Windows.Forms.Label lblMsg;
        private ZalleRen.ZGPanel zgPanel3;
        private ZalleRen.ZGImageButtonSuper zgImageButtonSuper1;
        private System.Windows.Forms.Label label4;
    }
}
