namespace WMS.Out
{
    partial class PrintForm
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
            this.btnPrint = new Sunny.UI.UISymbolButton();
            this.btnView = new Sunny.UI.UISymbolButton();
            this.cb拣货单 = new Sunny.UI.UICheckBox();
            this.cb出库配送单 = new Sunny.UI.UICheckBox();
            this.btnDesign拣货单 = new Sunny.UI.UISymbolButton();
            this.btn拣货单打印机 = new Sunny.UI.UISymbolButton();
            this.btn出库配送单打印机 = new Sunny.UI.UISymbolButton();
            this.lb2 = new Sunny.UI.UILabel();
            this.btnDesign出库配送单 = new Sunny.UI.UISymbolButton();
            this.lb1 = new Sunny.UI.UILabel();
            this.lbmsg = new Sunny.UI.UILabel();
            this.btnView出库配送单 = new Sunny.UI.UISymbolButton();
            this.btnView拣货单 = new Sunny.UI.UISymbolButton();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlMin.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(174, 6);
            this.lblTitle.Size = new System.Drawing.Size(39, 19);
            this.lblTitle.Text = "打印";
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(289, 0);
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPrint.Location = new System.Drawing.Point(61, 48);
            this.btnPrint.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(225, 40);
            this.btnPrint.Symbol = 61487;
            this.btnPrint.SymbolSize = 20;
            this.btnPrint.TabIndex = 23;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnView
            // 
            this.btnView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView.FillColor = System.Drawing.Color.FromArgb(217, 230, 243);
            this.btnView.FillHoverColor = System.Drawing.Color.FromArgb(249, 226, 137);
            this.btnView.FillPressColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.btnView.FillSelectedColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.btnView.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnView.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView.ForeHoverColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView.ForePressColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView.ForeSelectedColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView.Location = new System.Drawing.Point(221, 302);
            this.btnView.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnView.Name = "btnView";
            this.btnView.RectColor = System.Drawing.Color.FromArgb(180, 192, 211);
            this.btnView.RectHoverColor = System.Drawing.Color.FromArgb(238, 201, 88);
            this.btnView.RectPressColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.btnView.RectSelectedColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.btnView.Size = new System.Drawing.Size(110, 40);
            this.btnView.Style = Sunny.UI.UIStyle.Office2010Blue;
            this.btnView.Symbol = 61442;
            this.btnView.SymbolSize = 20;
            this.btnView.TabIndex = 24;
            this.btnView.Text = "预览";
            this.btnView.Visible = false;
            // 
            // cb拣货单
            // 
            this.cb拣货单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb拣货单.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cb拣货单.Location = new System.Drawing.Point(48, 118);
            this.cb拣货单.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb拣货单.Name = "cb拣货单";
            this.cb拣货单.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.cb拣货单.Size = new System.Drawing.Size(122, 29);
            this.cb拣货单.TabIndex = 25;
            this.cb拣货单.Text = "拣货单";
            // 
            // cb出库配送单
            // 
            this.cb出库配送单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb出库配送单.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cb出库配送单.Location = new System.Drawing.Point(48, 227);
            this.cb出库配送单.MinimumSize = new System.Drawing.Size(1, 1);
            this.cb出库配送单.Name = "cb出库配送单";
            this.cb出库配送单.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.cb出库配送单.Size = new System.Drawing.Size(122, 29);
            this.cb出库配送单.TabIndex = 26;
            this.cb出库配送单.Text = "出库配送单";
            // 
            // btnDesign拣货单
            // 
            this.btnDesign拣货单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesign拣货单.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnDesign拣货单.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnDesign拣货单.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnDesign拣货单.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnDesign拣货单.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDesign拣货单.Location = new System.Drawing.Point(176, 149);
            this.btnDesign拣货单.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnDesign拣货单.Name = "btnDesign拣货单";
            this.btnDesign拣货单.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnDesign拣货单.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnDesign拣货单.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnDesign拣货单.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnDesign拣货单.Size = new System.Drawing.Size(110, 22);
            this.btnDesign拣货单.Style = Sunny.UI.UIStyle.Green;
            this.btnDesign拣货单.Symbol = 61483;
            this.btnDesign拣货单.SymbolSize = 20;
            this.btnDesign拣货单.TabIndex = 27;
            this.btnDesign拣货单.Text = "设计";
            this.btnDesign拣货单.Click += new System.EventHandler(this.btnDesign拣货单_Click);
            // 
            // btn拣货单打印机
            // 
            this.btn拣货单打印机.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn拣货单打印机.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.btn拣货单打印机.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            this.btn拣货单打印机.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btn拣货单打印机.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btn拣货单打印机.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn拣货单打印机.Location = new System.Drawing.Point(176, 121);
            this.btn拣货单打印机.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn拣货单打印机.Name = "btn拣货单打印机";
            this.btn拣货单打印机.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.btn拣货单打印机.RectHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            this.btn拣货单打印机.RectPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btn拣货单打印机.RectSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btn拣货单打印机.Size = new System.Drawing.Size(110, 22);
            this.btn拣货单打印机.Style = Sunny.UI.UIStyle.Gray;
            this.btn拣货单打印机.Symbol = 0;
            this.btn拣货单打印机.SymbolSize = 20;
            this.btn拣货单打印机.TabIndex = 28;
            this.btn拣货单打印机.Text = "设置打印机";
            this.btn拣货单打印机.Click += new System.EventHandler(this.btn拣货单打印机_Click);
            // 
            // btn出库配送单打印机
            // 
            this.btn出库配送单打印机.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn出库配送单打印机.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.btn出库配送单打印机.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            this.btn出库配送单打印机.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btn出库配送单打印机.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btn出库配送单打印机.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn出库配送单打印机.Location = new System.Drawing.Point(176, 230);
            this.btn出库配送单打印机.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn出库配送单打印机.Name = "btn出库配送单打印机";
            this.btn出库配送单打印机.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.btn出库配送单打印机.RectHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            this.btn出库配送单打印机.RectPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btn出库配送单打印机.RectSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btn出库配送单打印机.Size = new System.Drawing.Size(110, 22);
            this.btn出库配送单打印机.Style = Sunny.UI.UIStyle.Gray;
            this.btn出库配送单打印机.Symbol = 0;
            this.btn出库配送单打印机.SymbolSize = 20;
            this.btn出库配送单打印机.TabIndex = 29;
            this.btn出库配送单打印机.Text = "设置打印机";
            this.btn出库配送单打印机.Click += new System.EventHandler(this.btn出库配送单打印机_Click);
            // 
            // lb2
            // 
            this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lb2.ForeColor = System.Drawing.Color.Red;
            this.lb2.Location = new System.Drawing.Point(46, 288);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(125, 23);
            this.lb2.TabIndex = 30;
            this.lb2.Text = "未找到打印模板";
            this.lb2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb2.Visible = false;
            // 
            // btnDesign出库配送单
            // 
            this.btnDesign出库配送单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesign出库配送单.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnDesign出库配送单.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnDesign出库配送单.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnDesign出库配送单.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnDesign出库配送单.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDesign出库配送单.Location = new System.Drawing.Point(176, 258);
            this.btnDesign出库配送单.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnDesign出库配送单.Name = "btnDesign出库配送单";
            this.btnDesign出库配送单.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnDesign出库配送单.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnDesign出库配送单.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnDesign出库配送单.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnDesign出库配送单.Size = new System.Drawing.Size(110, 22);
            this.btnDesign出库配送单.Style = Sunny.UI.UIStyle.Green;
            this.btnDesign出库配送单.Symbol = 61483;
            this.btnDesign出库配送单.SymbolSize = 20;
            this.btnDesign出库配送单.TabIndex = 31;
            this.btnDesign出库配送单.Text = "设计";
            this.btnDesign出库配送单.Click += new System.EventHandler(this.btnDesign出库配送单_Click);
            // 
            // lb1
            // 
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lb1.ForeColor = System.Drawing.Color.Red;
            this.lb1.Location = new System.Drawing.Point(47, 169);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(125, 23);
            this.lb1.TabIndex = 32;
            this.lb1.Text = "未找到打印模板";
            this.lb1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb1.Visible = false;
            // 
            // lbmsg
            // 
            this.lbmsg.AutoSize = true;
            this.lbmsg.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lbmsg.ForeColor = System.Drawing.Color.Red;
            this.lbmsg.Location = new System.Drawing.Point(154, 338);
            this.lbmsg.Name = "lbmsg";
            this.lbmsg.Size = new System.Drawing.Size(45, 27);
            this.lbmsg.TabIndex = 33;
            this.lbmsg.Text = "0/0";
            this.lbmsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbmsg.Visible = false;
            // 
            // btnView出库配送单
            // 
            this.btnView出库配送单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView出库配送单.FillColor = System.Drawing.Color.FromArgb(217, 230, 243);
            this.btnView出库配送单.FillHoverColor = System.Drawing.Color.FromArgb(249, 226, 137);
            this.btnView出库配送单.FillPressColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.btnView出库配送单.FillSelectedColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.btnView出库配送单.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnView出库配送单.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView出库配送单.ForeHoverColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView出库配送单.ForePressColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView出库配送单.ForeSelectedColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView出库配送单.Location = new System.Drawing.Point(51, 258);
            this.btnView出库配送单.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnView出库配送单.Name = "btnView出库配送单";
            this.btnView出库配送单.RectColor = System.Drawing.Color.FromArgb(180, 192, 211);
            this.btnView出库配送单.RectHoverColor = System.Drawing.Color.FromArgb(238, 201, 88);
            this.btnView出库配送单.RectPressColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.btnView出库配送单.RectSelectedColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.btnView出库配送单.Size = new System.Drawing.Size(110, 22);
            this.btnView出库配送单.Style = Sunny.UI.UIStyle.Office2010Blue;
            this.btnView出库配送单.Symbol = 61442;
            this.btnView出库配送单.SymbolSize = 20;
            this.btnView出库配送单.TabIndex = 34;
            this.btnView出库配送单.Text = "预览";
            this.btnView出库配送单.Click += new System.EventHandler(this.btnView出库配送单_Click);
            // 
            // btnView拣货单
            // 
            this.btnView拣货单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView拣货单.FillColor = System.Drawing.Color.FromArgb(217, 230, 243);
            this.btnView拣货单.FillHoverColor = System.Drawing.Color.FromArgb(249, 226, 137);
            this.btnView拣货单.FillPressColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.btnView拣货单.FillSelectedColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.btnView拣货单.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnView拣货单.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView拣货单.ForeHoverColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView拣货单.ForePressColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView拣货单.ForeSelectedColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.btnView拣货单.Location = new System.Drawing.Point(48, 149);
            this.btnView拣货单.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnView拣货单.Name = "btnView拣货单";
            this.btnView拣货单.RectColor = System.Drawing.Color.FromArgb(180, 192, 211);
            this.btnView拣货单.RectHoverColor = System.Drawing.Color.FromArgb(238, 201, 88);
            this.btnView拣货单.RectPressColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.btnView拣货单.RectSelectedColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.btnView拣货单.Size = new System.Drawing.Size(110, 22);
            this.btnView拣货单.Style = Sunny.UI.UIStyle.Office2010Blue;
            this.btnView拣货单.Symbol = 61442;
            this.btnView拣货单.SymbolSize = 20;
            this.btnView拣货单.TabIndex = 35;
            this.btnView拣货单.Text = "预览";
            this.btnView拣货单.Click += new System.EventHandler(this.btnView拣货单_Click);
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 385);
            this.Controls.Add(this.btnView拣货单);
            this.Controls.Add(this.btnView出库配送单);
            this.Controls.Add(this.lbmsg);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.btnDesign出库配送单);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.btn出库配送单打印机);
            this.Controls.Add(this.btn拣货单打印机);
            this.Controls.Add(this.btnDesign拣货单);
            this.Controls.Add(this.cb出库配送单);
            this.Controls.Add(this.cb拣货单);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnPrint);
            this.KeyPreview = true;
            this.Name = "PrintForm";
            this.Text = "打印";
            this.Title = "打印";
            this.Load += new System.EventHandler(this.PrintForm_Load);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnView, 0);
            this.Controls.SetChildIndex(this.cb拣货单, 0);
            this.Controls.SetChildIndex(this.cb出库配送单, 0);
            this.Controls.SetChildIndex(this.btnDesign拣货单, 0);
            this.Controls.SetChildIndex(this.btn拣货单打印机, 0);
            this.Controls.SetChildIndex(this.btn出库配送单打印机, 0);
            this.Controls.SetChildIndex(this.lb2, 0);
            this.Controls.SetChildIndex(this.btnDesign出库配送单, 0);
            this.Controls.SetChildIndex(this.lb1, 0);
            this.Controls.SetChildIndex(this.lbmsg, 0);
            this.Controls.SetChildIndex(this.btnView出库配送单, 0);
            this.Controls.SetChildIndex(this.btnView拣货单, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlMin.ResumeLayout(false);
            this.pnlMin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Sunny.UI.UISymbolButton btnPrint;
        private Sunny.UI.UISymbolButton btnView;
        private Sunny.UI.UICheckBox cb拣货单;
        private Sunny.UI.UICheckBox cb出库配送单;
        private Sunny.UI.UISymbolButton btnDesign拣货单;
        private Sunny.UI.UISymbolButton btn拣货单打印机;
        private Sunny.UI.UISymbolButton btn出库配送单打印机;
        private Sunny.UI.UILabel lb2;
        private Sunny.UI.UISymbolButton btnDesign出库配送单;
        private Sunny.UI.UILabel lb1;
        private Sunny.UI.UILabel lbmsg;
        private Sunny.UI.UISymbolButton btnView出库配送单;
        private Sunny.UI.UISymbolButton btnView拣货单;
    }
}
