namespace WMS.Basic
{
    partial class UserUC
    {
        private void InitializeComponent()
        {
            this.userNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createDate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateDate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userNo,
            this.userName,
            this.roleName,
            this.status1,
            this.remark,
            this.createUser,
            this.createDate1,
            this.updateUser,
            this.updateDate1});
            this.panelQuery.Visible = false;
            // 
            // userNo
            // 
            this.userNo.DataPropertyName = "userNo";
            this.userNo.HeaderText = "账号";
            this.userNo.Name = "userNo";
            // 
            // userName
            // 
            this.userName.DataPropertyName = "userName";
            this.userName.HeaderText = "姓名";
            this.userName.Name = "userName";
            // 
            // roleName
            // 
            this.roleName.DataPropertyName = "roleName";
            this.roleName.HeaderText = "角色";
            this.roleName.Name = "roleName";
            // 
            // status1
            // 
            this.status1.DataPropertyName = "status1";
            this.status1.HeaderText = "状态";
            this.status1.Name = "status1";
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.Width = 150;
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
            // updateUser
            // 
            this.updateUser.DataPropertyName = "updateUser";
            this.updateUser.HeaderText = "修改人";
            this.updateUser.Name = "updateUser";
            // 
            // updateDate1
            // 
            this.updateDate1.DataPropertyName = "updateDate1";
            this.updateDate1.HeaderText = "修改时间";
            this.updateDate1.Name = "updateDate1";
            this.updateDate1.Width = 145;
            // 
            // UserUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserUC";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn userNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn userName;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn status1;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn createUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn createDate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn updateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn updateDate1;
    }
}
