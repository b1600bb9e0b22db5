namespace WMS.Basic
{
    partial class BasicListUC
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
            this.zgPanelClose = new ZalleRen.ZGPanel();
            this.btnClose = new ZalleRen.ZGImageButtonSuper();
            this.label3 = new System.Windows.Forms.Label();
            this.panelQuery = new ZalleRen.ZGPanel();
            this.btnReset = new ZalleRen.ZGButtonSuper();
            this.btnQuery = new ZalleRen.ZGButtonSuper();
            this.dgvResult = new ZalleRen.ZGGridView();
            this.zgPanelCount = new ZalleRen.ZGPanel();
            this.lbCount = new System.Windows.Forms.Label();
            this.zgPager1 = new ZalleRen.ZGPager();
            this.zgPanel1.SuspendLayout();
            this.zgPanelClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.zgPanelCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel1.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel1.Controls.Add(this.zgPanelClose);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(1076, 80);
            // 
            // zgPanelClose
            // 
            this.zgPanelClose.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanelClose.Controls.Add(this.btnClose);
            this.zgPanelClose.Controls.Add(this.label3);
            this.zgPanelClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanelClose.Name = "zgPanelClose";
            this.zgPanelClose.Size = new System.Drawing.Size(80, 80);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = ZalleRen.ButtonType.Close;
            this.btnClose.Location = new System.Drawing.Point(13, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 55);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Text = "关闭窗口";
            // 
            // panelQuery
            // 
            this.panelQuery.BackColor = System.Drawing.Color.White;
            this.panelQuery.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.panelQuery.Controls.Add(this.btnReset);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1076, 50);
            // 
            // btnReset
            // 
            this.btnReset.ButtonType = ZalleRen.BaseHelper.ButtonType.Reset;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Location = new System.Drawing.Point(560, 10);
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonType = ZalleRen.BaseHelper.ButtonType.Query;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Location = new System.Drawing.Point(450, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // zgPanelCount
            // 
            this.zgPanelCount.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanelCount.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanelCount.Controls.Add(this.lbCount);
            this.zgPanelCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanelCount.Name = "zgPanelCount";
            this.zgPanelCount.Size = new System.Drawing.Size(1076, 30);
            this.zgPanelCount.Visible = false;
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.Location = new System.Drawing.Point(21, 9);
            this.lbCount.Name = "lbCount";
            // 
            // zgPager1
            // 
            this.zgPager1.AutoSize = true;
            this.zgPager1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPager1.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.OnPageIndexChanged += new ZalleRen.ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // BasicListUC
            // 
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.zgPanelCount);
            this.Controls.Add(this.zgPager1);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel1);
            this.Name = "BasicListUC";
            this.Size = new System.Drawing.Size(1076, 502);
            this.Load += new System.EventHandler(this.BasicListUC_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanelClose.ResumeLayout(false);
            this.zgPanelClose.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.panelQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.zgPanelCount.ResumeLayout(false);
            this.zgPanelCount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected ZalleRen.ZGPanel zgPanel1;
        private ZalleRen.ZGPanel zgPanelClose;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label3;
        protected ZalleRen.ZGPanel panelQuery;
        private ZalleRen.ZGButtonSuper btnReset;
        private ZalleRen.ZGButtonSuper btnQuery;
        protected ZalleRen.ZGGridView dgvResult;
        private ZalleRen.ZGPanel zgPanelCount;
        private System.Windows.Forms.Label lbCount;
        private ZalleRen.ZGPager zgPager1;
    }
}
