namespace WMS.print
{
    partial class GaragePrintUC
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
            this.zgPanel1 = new ZalleRen.ZGPanel();
            this.zgPanel4 = new ZalleRen.ZGPanel();
            this.zgPanel2 = new ZalleRen.ZGPanel();
            this.btnNew = new ZalleRen.ZGImageButtonSuper();
            this.label6 = new System.Windows.Forms.Label();
            this.btnClose = new ZalleRen.ZGImageButtonSuper();
            this.label3 = new System.Windows.Forms.Label();
            this.panelQuery = new ZalleRen.ZGPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGarageName = new ZalleRen.ZGTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dateStart = new ZalleRen.ZGDatePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dateEnd = new ZalleRen.ZGDatePicker();
            this.btnQuery = new ZalleRen.ZGButtonSuper();
            this.btnReset = new ZalleRen.ZGButtonSuper();
            this.dgvResult = new ZalleRen.ZGGridView();
            this.colGarageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zgPager1 = new ZalleRen.ZGPager();
            this.zgPanel1.SuspendLayout();
            this.zgPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.zgPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel1.Controls.Add(this.zgPanel4);
            this.zgPanel1.Controls.Add(this.zgPanel2);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(1000, 80);
            // 
            // zgPanel4
            // 
            this.zgPanel4.Controls.Add(this.btnClose);
            this.zgPanel4.Controls.Add(this.label3);
            this.zgPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel4.Name = "zgPanel4";
            this.zgPanel4.Size = new System.Drawing.Size(80, 80);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = ZalleRen.ButtonType.Close;
            this.btnClose.Location = new System.Drawing.Point(13, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Text = "关闭窗口";
            // 
            // zgPanel2
            // 
            this.zgPanel2.Controls.Add(this.btnNew);
            this.zgPanel2.Controls.Add(this.label6);
            this.zgPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel2.Name = "zgPanel2";
            this.zgPanel2.Size = new System.Drawing.Size(80, 80);
            // 
            // btnNew
            // 
            this.btnNew.ButtonType = ZalleRen.ButtonType.New;
            this.btnNew.Location = new System.Drawing.Point(13, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 61);
            this.label6.Name = "label6";
            this.label6.Text = "新增";
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.txtGarageName);
            this.panelQuery.Controls.Add(this.label4);
            this.panelQuery.Controls.Add(this.dateStart);
            this.panelQuery.Controls.Add(this.label5);
            this.panelQuery.Controls.Add(this.dateEnd);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Controls.Add(this.btnReset);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1000, 45);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 16);
            this.label2.Name = "label2";
            this.label2.Text = "门店:";
            // 
            // txtGarageName
            // 
            this.txtGarageName.Location = new System.Drawing.Point(60, 12);
            this.txtGarageName.Name = "txtGarageName";
            this.txtGarageName.Size = new System.Drawing.Size(120, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 16);
            this.label4.Name = "label4";
            this.label4.Text = "创建时间:";
            // 
            // dateStart
            // 
            this.dateStart.Checked = false;
            this.dateStart.CustomFormat = "yyyy-MM-dd";
            this.dateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateStart.Location = new System.Drawing.Point(256, 12);
            this.dateStart.Name = "dateStart";
            this.dateStart.ShowCheckBox = true;
            this.dateStart.Size = new System.Drawing.Size(115, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(377, 16);
            this.label5.Name = "label5";
            this.label5.Text = "至";
            // 
            // dateEnd
            // 
            this.dateEnd.Checked = false;
            this.dateEnd.CustomFormat = "yyyy-MM-dd";
            this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnd.Location = new System.Drawing.Point(400, 12);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.ShowCheckBox = true;
            this.dateEnd.Size = new System.Drawing.Size(115, 21);
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonType = ZalleRen.BaseHelper.ButtonType.Query;
            this.btnQuery.Location = new System.Drawing.Point(536, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReset
            // 
            this.btnReset.ButtonType = ZalleRen.BaseHelper.ButtonType.Reset;
            this.btnReset.Location = new System.Drawing.Point(646, 7);
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGarageName,
            this.colPrintNum,
            this.colStartNo,
            this.colEndNo,
            this.colCreateUser,
            this.colCreateTime});
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // colGarageName
            // 
            this.colGarageName.DataPropertyName = "garageName";
            this.colGarageName.HeaderText = "门店";
            this.colGarageName.Name = "colGarageName";
            this.colGarageName.Width = 180;
            // 
            // colPrintNum
            // 
            this.colPrintNum.DataPropertyName = "printNum";
            this.colPrintNum.HeaderText = "打印套数";
            this.colPrintNum.Name = "colPrintNum";
            // 
            // colStartNo
            // 
            this.colStartNo.DataPropertyName = "startNo";
            this.colStartNo.HeaderText = "起始编号";
            this.colStartNo.Name = "colStartNo";
            // 
            // colEndNo
            // 
            this.colEndNo.DataPropertyName = "endNo";
            this.colEndNo.HeaderText = "截止编号";
            this.colEndNo.Name = "colEndNo";
            // 
            // colCreateUser
            // 
            this.colCreateUser.DataPropertyName = "createUser";
            this.colCreateUser.HeaderText = "创建人";
            this.colCreateUser.Name = "colCreateUser";
            // 
            // colCreateTime
            // 
            this.colCreateTime.DataPropertyName = "createTime1";
            this.colCreateTime.HeaderText = "创建时间";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.Width = 150;
            // 
            // zgPager1
            // 
            this.zgPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.OnPageIndexChanged += new ZalleRen.ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // GaragePrintUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel1);
            this.Controls.Add(this.zgPager1);
            this.Name = "GaragePrintUC";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.GaragePrintUC_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel4.ResumeLayout(false);
            this.zgPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.zgPanel2.ResumeLayout(false);
            this.zgPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
        }

        private ZalleRen.ZGPanel zgPanel1;
        private ZalleRen.ZGPanel zgPanel4;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGPanel zgPanel2;
        private ZalleRen.ZGImageButtonSuper btnNew;
        private System.Windows.Forms.Label label6;
        private ZalleRen.ZGPanel panelQuery;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGTextBox txtGarageName;
        private System.Windows.Forms.Label label4;
        private ZalleRen.ZGDatePicker dateStart;
        private System.Windows.Forms.Label label5;
        private ZalleRen.ZGDatePicker dateEnd;
        private ZalleRen.ZGButtonSuper btnQuery;
        private ZalleRen.ZGButtonSuper btnReset;
        private ZalleRen.ZGGridView dgvResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGarageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateTime;
        private ZalleRen.ZGPager zgPager1;
    }
}
