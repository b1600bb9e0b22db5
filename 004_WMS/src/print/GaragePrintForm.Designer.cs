namespace WMS.print
{
    partial class GaragePrintForm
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
            this.txtname = new ZalleRen.ZGTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtprintNum = new ZalleRen.ZGTextBox();
            this.lbgarageName = new System.Windows.Forms.Label();
            this.lbphone = new System.Windows.Forms.Label();
            this.lbaddress = new System.Windows.Forms.Label();
            this.btnReset = new Sunny.UI.UISymbolButton();
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.lbmsg = new System.Windows.Forms.Label();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlMin.SuspendLayout();
            this.zgPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(307, 6);
            this.lblTitle.Size = new System.Drawing.Size(39, 19);
            this.lblTitle.Text = "新增";
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(554, 0);
            this.pnlMin.Visible = true;
            // 
            // zgPanel3
            // 
            this.zgPanel3.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel3.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel3.BorderTop = 1;
            this.zgPanel3.Controls.Add(this.btnCancel);
            this.zgPanel3.Controls.Add(this.btnConfirm);
            this.zgPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel3.Location = new System.Drawing.Point(3, 337);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(608, 60);
            this.zgPanel3.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.btnCancel.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            this.btnCancel.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btnCancel.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.Location = new System.Drawing.Point(302, 9);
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
            this.btnConfirm.Location = new System.Drawing.Point(159, 9);
            this.btnConfirm.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(120, 35);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = "确定(Enter)";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtname
            // 
            this.txtname.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtname.FilterChars = null;
            this.txtname.Font = new System.Drawing.Font("宋体", 12F);
            this.txtname.FormatString = "########0.####";
            this.txtname.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtname.Location = new System.Drawing.Point(127, 76);
            this.txtname.MeasureName = "";
            this.txtname.Name = "txtname";
            this.txtname.NullText = "支持服务门店名称检索";
            this.txtname.Size = new System.Drawing.Size(250, 26);
            this.txtname.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(48, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "服务门店：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(48, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 34;
            this.label1.Text = "门店名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(48, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 35;
            this.label3.Text = "注册手机：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(48, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 36;
            this.label4.Text = "门店地址：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(48, 289);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 37;
            this.label5.Text = "打印套数：";
            // 
            // txtprintNum
            // 
            this.txtprintNum.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtprintNum.FilterChars = null;
            this.txtprintNum.Font = new System.Drawing.Font("宋体", 12F);
            this.txtprintNum.FormatString = "########0.####";
            this.txtprintNum.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtprintNum.InputType = ZalleRen.BaseHelper.InputType.Integer;
            this.txtprintNum.Location = new System.Drawing.Point(134, 283);
            this.txtprintNum.MeasureName = "";
            this.txtprintNum.Name = "txtprintNum";
            this.txtprintNum.NullText = "";
            this.txtprintNum.Size = new System.Drawing.Size(100, 26);
            this.txtprintNum.TabIndex = 38;
            this.txtprintNum.Text = "1";
            // 
            // lbgarageName
            // 
            this.lbgarageName.AutoSize = true;
            this.lbgarageName.Font = new System.Drawing.Font("宋体", 10F);
            this.lbgarageName.Location = new System.Drawing.Point(131, 161);
            this.lbgarageName.Name = "lbgarageName";
            this.lbgarageName.Size = new System.Drawing.Size(0, 14);
            this.lbgarageName.TabIndex = 39;
            // 
            // lbphone
            // 
            this.lbphone.AutoSize = true;
            this.lbphone.Font = new System.Drawing.Font("宋体", 10F);
            this.lbphone.Location = new System.Drawing.Point(131, 203);
            this.lbphone.Name = "lbphone";
            this.lbphone.Size = new System.Drawing.Size(0, 14);
            this.lbphone.TabIndex = 40;
            // 
            // lbaddress
            // 
            this.lbaddress.AutoSize = true;
            this.lbaddress.Font = new System.Drawing.Font("宋体", 10F);
            this.lbaddress.Location = new System.Drawing.Point(131, 245);
            this.lbaddress.Name = "lbaddress";
            this.lbaddress.Size = new System.Drawing.Size(0, 14);
            this.lbaddress.TabIndex = 41;
            // 
            // btnReset
            // 
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.FillColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.btnReset.FillHoverColor = System.Drawing.Color.FromArgb(249, 226, 137);
            this.btnReset.FillPressColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.btnReset.FillSelectedColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnReset.ForeColor = System.Drawing.Color.Black;
            this.btnReset.ForeHoverColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.btnReset.ForePressColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.btnReset.ForeSelectedColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.btnReset.Location = new System.Drawing.Point(496, 71);
            this.btnReset.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReset.Name = "btnReset";
            this.btnReset.RectColor = System.Drawing.Color.FromArgb(145, 145, 145);
            this.btnReset.RectHoverColor = System.Drawing.Color.FromArgb(238, 201, 88);
            this.btnReset.RectPressColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.btnReset.RectSelectedColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.btnReset.Size = new System.Drawing.Size(100, 35);
            this.btnReset.Style = Sunny.UI.UIStyle.LayuiOrange;
            this.btnReset.StyleCustomMode = true;
            this.btnReset.Symbol = 61473;
            this.btnReset.TabIndex = 43;
            this.btnReset.Text = "重置";
            this.btnReset.TipsColor = System.Drawing.Color.RoyalBlue;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Location = new System.Drawing.Point(389, 71);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(100, 35);
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 42;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lbmsg
            // 
            this.lbmsg.AutoSize = true;
            this.lbmsg.Font = new System.Drawing.Font("宋体", 10F);
            this.lbmsg.ForeColor = System.Drawing.Color.Red;
            this.lbmsg.Location = new System.Drawing.Point(131, 110);
            this.lbmsg.Name = "lbmsg";
            this.lbmsg.Size = new System.Drawing.Size(161, 14);
            this.lbmsg.TabIndex = 44;
            this.lbmsg.Text = "请输入要查询的门店名称";
            this.lbmsg.Visible = false;
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.FillColor = System.Drawing.Color.FromArgb(217, 230, 243);
            this.uiSymbolButton1.FillHoverColor = System.Drawing.Color.FromArgb(249, 226, 137);
            this.uiSymbolButton1.FillPressColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.uiSymbolButton1.FillSelectedColor = System.Drawing.Color.FromArgb(255, 228, 137);
            this.uiSymbolButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSymbolButton1.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.uiSymbolButton1.ForeHoverColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.uiSymbolButton1.ForePressColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.uiSymbolButton1.ForeSelectedColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.uiSymbolButton1.Location = new System.Drawing.Point(496, 125);
            this.uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.RectColor = System.Drawing.Color.FromArgb(180, 192, 211);
            this.uiSymbolButton1.RectHoverColor = System.Drawing.Color.FromArgb(238, 201, 88);
            this.uiSymbolButton1.RectPressColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.uiSymbolButton1.RectSelectedColor = System.Drawing.Color.FromArgb(194, 118, 43);
            this.uiSymbolButton1.Size = new System.Drawing.Size(100, 35);
            this.uiSymbolButton1.Style = Sunny.UI.UIStyle.LayuiGreen;
            this.uiSymbolButton1.StyleCustomMode = true;
            this.uiSymbolButton1.Symbol = 61484;
            this.uiSymbolButton1.TabIndex = 45;
            this.uiSymbolButton1.Text = "设计";
            this.uiSymbolButton1.TipsColor = System.Drawing.Color.RoyalBlue;
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // GaragePrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 400);
            this.Controls.Add(this.uiSymbolButton1);
            this.Controls.Add(this.lbmsg);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.lbaddress);
            this.Controls.Add(this.lbphone);
            this.Controls.Add(this.lbgarageName);
            this.Controls.Add(this.txtprintNum);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.zgPanel3);
            this.KeyPreview = true;
            this.Name = "GaragePrintForm";
            this.Text = "新增";
            this.Title = "新增";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GaragePrintForm_KeyDown);
            this.Controls.SetChildIndex(this.zgPanel3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtname, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtprintNum, 0);
            this.Controls.SetChildIndex(this.lbgarageName, 0);
            this.Controls.SetChildIndex(this.lbphone, 0);
            this.Controls.SetChildIndex(this.lbaddress, 0);
            this.Controls.SetChildIndex(this.btnQuery, 0);
            this.Controls.SetChildIndex(this.btnReset, 0);
            this.Controls.SetChildIndex(this.lbmsg, 0);
            this.Controls.SetChildIndex(this.uiSymbolButton1, 0);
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
        private ZalleRen.ZGTextBox txtname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private ZalleRen.ZGTextBox txtprintNum;
        private System.Windows.Forms.Label lbgarageName;
        private System.Windows.Forms.Label lbphone;
        private System.Windows.Forms.Label lbaddress;
        private Sunny.UI.UISymbolButton btnReset;
        private Sunny.UI.UISymbolButton btnQuery;
        private System.Windows.Forms.Label lbmsg;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
    }
}
