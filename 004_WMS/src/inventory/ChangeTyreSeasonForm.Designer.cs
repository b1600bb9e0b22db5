namespace WMS.inventory
{
    partial class ChangeTyreSeasonForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeTyreSeasonForm));
            this.zgPanel3 = new ZalleRen.ZGPanel();
            this.zgButtonSuper2 = new ZalleRen.ZGButtonSuper();
            this.btnConfirm = new ZalleRen.ZGButtonSuper();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbSeason = new ZalleRen.ZGComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlMin.SuspendLayout();
            this.zgPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgButtonSuper2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(200, 6);
            this.lblTitle.Size = new System.Drawing.Size(99, 19);
            this.lblTitle.Text = "适用季节调整";
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(340, 0);
            // 
            // zgPanel3
            // 
            this.zgPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.zgPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.zgPanel3.BorderTop = 1;
            this.zgPanel3.Controls.Add(this.zgButtonSuper2);
            this.zgPanel3.Controls.Add(this.btnConfirm);
            this.zgPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel3.Location = new System.Drawing.Point(3, 180);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(394, 60);
            this.zgPanel3.TabIndex = 7;
            // 
            // zgButtonSuper2
            // 
            this.zgButtonSuper2.ButtonType = ZalleRen.BaseHelper.ButtonType.Cancel;
            this.zgButtonSuper2.ConfirmText = null;
            this.zgButtonSuper2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zgButtonSuper2.Image = ((System.Drawing.Image)(resources.GetObject("zgButtonSuper2.Image")));
            this.zgButtonSuper2.Location = new System.Drawing.Point(217, 12);
            this.zgButtonSuper2.MaximumSize = new System.Drawing.Size(100, 30);
            this.zgButtonSuper2.MinimumSize = new System.Drawing.Size(100, 30);
            this.zgButtonSuper2.Name = "zgButtonSuper2";
            this.zgButtonSuper2.Size = new System.Drawing.Size(100, 30);
            this.zgButtonSuper2.TabIndex = 1;
            this.zgButtonSuper2.TabStop = false;
            this.zgButtonSuper2.Click += new System.EventHandler(this.zgButtonSuper2_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.ButtonType = ZalleRen.BaseHelper.ButtonType.Confirm;
            this.btnConfirm.ConfirmText = null;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
            this.btnConfirm.Location = new System.Drawing.Point(88, 12);
            this.btnConfirm.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnConfirm.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(100, 30);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.TabStop = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 12F);
            this.label8.Location = new System.Drawing.Point(36, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 16);
            this.label8.TabIndex = 18;
            this.label8.Text = "适用季节：";
            // 
            // cmbSeason
            // 
            this.cmbSeason.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.cmbSeason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeason.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbSeason.FormattingEnabled = true;
            this.cmbSeason.Location = new System.Drawing.Point(130, 93);
            this.cmbSeason.Name = "cmbSeason";
            this.cmbSeason.Size = new System.Drawing.Size(190, 24);
            this.cmbSeason.TabIndex = 40;
            // 
            // ChangeTyreSeasonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 243);
            this.Controls.Add(this.cmbSeason);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.zgPanel3);
            this.KeyPreview = true;
            this.Name = "ChangeTyreSeasonForm";
            this.Text = "适用季节调整";
            this.Title = "适用季节调整";
            this.Load += new System.EventHandler(this.ChangeTyreSeasonForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChangeTyreSeasonForm_KeyDown);
            this.Controls.SetChildIndex(this.zgPanel3, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.cmbSeason, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlMin.ResumeLayout(false);
            this.pnlMin.PerformLayout();
            this.zgPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zgButtonSuper2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfirm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalleRen.ZGPanel zgPanel3;
        private ZalleRen.ZGButtonSuper zgButtonSuper2;
        private ZalleRen.ZGButtonSuper btnConfirm;
        private System.Windows.Forms.Label label8;
        private ZalleRen.ZGComboBox cmbSeason;
    }
}
