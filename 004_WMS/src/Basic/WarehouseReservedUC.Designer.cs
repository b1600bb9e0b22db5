namespace WMS.Basic
{
    partial class WarehouseReservedUC
    {
        private void InitializeComponent()
        {
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservedStartBin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservedEndBin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCompany = new ZalleRen.ZGTextBox();
            this.zgPanelSave = new ZalleRen.ZGPanel();
            this.btnSave = new ZalleRen.ZGImageButtonSuper();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtStartBin = new ZalleRen.ZGTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEndBin = new ZalleRen.ZGTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.company,
            this.userName,
            this.address,
            this.reservedStartBin,
            this.reservedEndBin});
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.txtCompany);
            this.zgPanel1.Controls.Add(this.zgPanelSave);
            this.zgPanel1.Controls.Add(this.label3);
            this.zgPanel1.Controls.Add(this.txtStartBin);
            this.zgPanel1.Controls.Add(this.label4);
            this.zgPanel1.Controls.Add(this.txtEndBin);
            this.dgvResult.SelectionChanged += new System.EventHandler(this.dgvResult_SelectionChanged);
            // 
            // number
            // 
            this.number.DataPropertyName = "number";
            this.number.HeaderText = "门店编号";
            this.number.Name = "number";
            // 
            // company
            // 
            this.company.DataPropertyName = "company";
            this.company.HeaderText = "门店名称";
            this.company.Name = "company";
            this.company.Width = 150;
            // 
            // userName
            // 
            this.userName.DataPropertyName = "userName";
            this.userName.HeaderText = "联系电话";
            this.userName.Name = "userName";
            this.userName.Width = 120;
            // 
            // address
            // 
            this.address.DataPropertyName = "address";
            this.address.HeaderText = "门店地址";
            this.address.Name = "address";
            this.address.Width = 250;
            // 
            // reservedStartBin
            // 
            this.reservedStartBin.DataPropertyName = "reservedStartBin";
            this.reservedStartBin.HeaderText = "起始仓位";
            this.reservedStartBin.Name = "reservedStartBin";
            // 
            // reservedEndBin
            // 
            this.reservedEndBin.DataPropertyName = "reservedEndBin";
            this.reservedEndBin.HeaderText = "截止仓位";
            this.reservedEndBin.Name = "reservedEndBin";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 19);
            this.label1.Name = "label1";
            this.label1.Text = "门店名称:";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(82, 15);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(120, 21);
            // 
            // zgPanelSave
            // 
            this.zgPanelSave.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanelSave.Controls.Add(this.btnSave);
            this.zgPanelSave.Controls.Add(this.label2);
            this.zgPanelSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanelSave.Name = "zgPanelSave";
            this.zgPanelSave.Size = new System.Drawing.Size(80, 80);
            // 
            // btnSave
            // 
            this.btnSave.ButtonType = ZalleRen.ButtonType.save;
            this.btnSave.Location = new System.Drawing.Point(13, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(55, 55);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 61);
            this.label2.Name = "label2";
            this.label2.Text = "保存";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 34);
            this.label3.Name = "label3";
            this.label3.Text = "起始仓位:";
            // 
            // txtStartBin
            // 
            this.txtStartBin.Location = new System.Drawing.Point(262, 30);
            this.txtStartBin.Name = "txtStartBin";
            this.txtStartBin.Size = new System.Drawing.Size(120, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(405, 34);
            this.label4.Name = "label4";
            this.label4.Text = "截止仓位:";
            // 
            // txtEndBin
            // 
            this.txtEndBin.Location = new System.Drawing.Point(467, 30);
            this.txtEndBin.Name = "txtEndBin";
            this.txtEndBin.Size = new System.Drawing.Size(120, 21);
            // 
            // WarehouseReservedUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WarehouseReservedUC";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn company;
        private System.Windows.Forms.DataGridViewTextBoxColumn userName;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservedStartBin;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservedEndBin;
        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGTextBox txtCompany;
        private ZalleRen.ZGPanel zgPanelSave;
        private ZalleRen.ZGImageButtonSuper btnSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGTextBox txtStartBin;
        private System.Windows.Forms.Label label4;
        private ZalleRen.ZGTextBox txtEndBin;
    }
}
