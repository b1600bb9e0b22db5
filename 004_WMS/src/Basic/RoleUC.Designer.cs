namespace WMS.Basic
{
    partial class RoleUC
    {
        private void InitializeComponent()
        {
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createDate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zgPanelNew = new ZalleRen.ZGPanel();
            this.btnNew = new ZalleRen.ZGImageButtonSuper();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.createUser,
            this.createDate1});
            this.panelQuery.Visible = false;
            this.zgPanel1.Controls.Add(this.zgPanelNew);
            this.dgvResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellDoubleClick);
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "角色名称";
            this.name.Name = "name";
            this.name.Width = 150;
            // 
            // createUser
            // 
            this.createUser.DataPropertyName = "createUser";
            this.createUser.HeaderText = "创建人";
            this.createUser.Name = "createUser";
            // 
            // createDate1
            // 
            this.createDate1.DataPropertyName = "createDate1";
            this.createDate1.HeaderText = "创建时间";
            this.createDate1.Name = "createDate1";
            this.createDate1.Width = 145;
            // 
            // zgPanelNew
            // 
            this.zgPanelNew.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanelNew.Controls.Add(this.btnNew);
            this.zgPanelNew.Controls.Add(this.label1);
            this.zgPanelNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanelNew.Name = "zgPanelNew";
            this.zgPanelNew.Size = new System.Drawing.Size(80, 80);
            // 
            // btnNew
            // 
            this.btnNew.ButtonType = ZalleRen.ButtonType.New;
            this.btnNew.Location = new System.Drawing.Point(13, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(55, 55);
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 61);
            this.label1.Name = "label1";
            this.label1.Text = "新增";
            // 
            // RoleUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RoleUC";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn createUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn createDate1;
        private ZalleRen.ZGPanel zgPanelNew;
        private ZalleRen.ZGImageButtonSuper btnNew;
        private System.Windows.Forms.Label label1;
    }
}
