using System;

namespace WMS.Out
{
    partial class TempPrintForm
    {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrint = new Sunny.UI.UISymbolButton();
            this.btn临时出库单打印机 = new Sunny.UI.UISymbolButton();
            this.lb2 = new Sunny.UI.UILabel();
            this.btnDesign = new Sunny.UI.UISymbolButton();
            this.btnView临时出库单 = new Sunny.UI.UISymbolButton();
            this.lbmsg = new Sunny.UI.UILabel();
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
            this.btnPrint.Location = new System.Drawing.Point(61, 53);
            this.btnPrint.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(225, 40);
            this.btnPrint.Symbol = 61487;
            this.btnPrint.SymbolSize = 20;
            this.btnPrint.TabIndex = 23;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btn临时出库单打印机
            // 
            this.btn临时出库单打印机.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn临时出库单打印机.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.btn临时出库单打印机.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(160)))), ((int)(((byte)(165)))));
            this.btn临时出库单打印机.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(123)))), ((int)(((byte)(129)))));
            this.btn临时出库单打印机.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(123)))), ((int)(((byte)(129)))));
            this.btn临时出库单打印机.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn临时出库单打印机.Location = new System.Drawing.Point(61, 99);
            this.btn临时出库单打印机.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn临时出库单打印机.Name = "btn临时出库单打印机";
            this.btn临时出库单打印机.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.btn临时出库单打印机.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(160)))), ((int)(((byte)(165)))));
            this.btn临时出库单打印机.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(123)))), ((int)(((byte)(129)))));
            this.btn临时出库单打印机.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(123)))), ((int)(((byte)(129)))));
            this.btn临时出库单打印机.Size = new System.Drawing.Size(225, 40);
            this.btn临时出库单打印机.Style = Sunny.UI.UIStyle.Gray;
            this.btn临时出库单打印机.Symbol = 61641;
            this.btn临时出库单打印机.SymbolSize = 20;
            this.btn临时出库单打印机.TabIndex = 29;
            this.btn临时出库单打印机.Text = "设置打印机";
            this.btn临时出库单打印机.Click += new System.EventHandler(this.btn临时出库单打印机_Click);
            // 
            // lb2
            // 
            this.lb2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lb2.ForeColor = System.Drawing.Color.Red;
            this.lb2.Location = new System.Drawing.Point(111, 235);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(125, 23);
            this.lb2.TabIndex = 30;
            this.lb2.Text = "未找到打印模板";
            this.lb2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb2.Visible = false;
            // 
            // btnDesign
            // 
            this.btnDesign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesign.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnDesign.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnDesign.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnDesign.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnDesign.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDesign.Location = new System.Drawing.Point(61, 191);
            this.btnDesign.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(190)))), ((int)(((byte)(40)))));
            this.btnDesign.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(202)))), ((int)(((byte)(81)))));
            this.btnDesign.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnDesign.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(35)))));
            this.btnDesign.Size = new System.Drawing.Size(225, 40);
            this.btnDesign.Style = Sunny.UI.UIStyle.Green;
            this.btnDesign.Symbol = 61483;
            this.btnDesign.SymbolSize = 20;
            this.btnDesign.TabIndex = 31;
            this.btnDesign.Text = "设计";
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // btnView临时出库单
            // 
            this.btnView临时出库单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView临时出库单.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(230)))), ((int)(((byte)(243)))));
            this.btnView临时出库单.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(226)))), ((int)(((byte)(137)))));
            this.btnView临时出库单.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(137)))));
            this.btnView临时出库单.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(137)))));
            this.btnView临时出库单.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnView临时出库单.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.btnView临时出库单.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.btnView临时出库单.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.btnView临时出库单.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.btnView临时出库单.Location = new System.Drawing.Point(61, 145);
            this.btnView临时出库单.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnView临时出库单.Name = "btnView临时出库单";
            this.btnView临时出库单.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(192)))), ((int)(((byte)(211)))));
            this.btnView临时出库单.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(201)))), ((int)(((byte)(88)))));
            this.btnView临时出库单.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(118)))), ((int)(((byte)(43)))));
            this.btnView临时出库单.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(118)))), ((int)(((byte)(43)))));
            this.btnView临时出库单.Size = new System.Drawing.Size(225, 40);
            this.btnView临时出库单.Style = Sunny.UI.UIStyle.DarkBlue;
            this.btnView临时出库单.Symbol = 61442;
            this.btnView临时出库单.SymbolSize = 20;
            this.btnView临时出库单.TabIndex = 34;
            this.btnView临时出库单.Text = "预览";
            this.btnView临时出库单.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lbmsg
            // 
            this.lbmsg.AutoSize = true;
            this.lbmsg.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lbmsg.ForeColor = System.Drawing.Color.Red;
            this.lbmsg.Location = new System.Drawing.Point(152, 258);
            this.lbmsg.Name = "lbmsg";
            this.lbmsg.Size = new System.Drawing.Size(45, 27);
            this.lbmsg.TabIndex = 35;
            this.lbmsg.Text = "0/0";
            this.lbmsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbmsg.Visible = false;
            // 
            // TempPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 315);
            this.Controls.Add(this.lbmsg);
            this.Controls.Add(this.btnView临时出库单);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.btn临时出库单打印机);
            this.Controls.Add(this.btnPrint);
            this.KeyPreview = true;
            this.Name = "TempPrintForm";
            this.Text = "打印";
            this.Title = "打印";
            this.Load += new System.EventHandler(this.TempPrintForm_Load);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btn临时出库单打印机, 0);
            this.Controls.SetChildIndex(this.lb2, 0);
            this.Controls.SetChildIndex(this.btnDesign, 0);
            this.Controls.SetChildIndex(this.btnView临时出库单, 0);
            this.Controls.SetChildIndex(this.lbmsg, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlMin.ResumeLayout(false);
            this.pnlMin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Sunny.UI.UISymbolButton btnPrint;
        private Sunny.UI.UISymbolButton btn临时出库单打印机;
        private Sunny.UI.UILabel lb2;
        private Sunny.UI.UISymbolButton btnDesign;
        private Sunny.UI.UISymbolButton btnView临时出库单;
        private Sunny.UI.UILabel lbmsg;
    }
}
