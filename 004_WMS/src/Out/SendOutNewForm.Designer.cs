namespace WMS.Out
{
    partial class SendOutNewForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbGarage = new ZalleRen.ZGComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.datePlanSend = new ZalleRen.ZGDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCodes = new System.Windows.Forms.TextBox();
            this.btnConfirm = new Sunny.UI.UISymbolButton();
            this.btnCancel = new Sunny.UI.UISymbolButton();
            this.SuspendLayout();
            // 
            // pnlMin
            // 
            this.pnlMin.Location = new System.Drawing.Point(360, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 50);
            this.label1.Name = "label1";
            this.label1.Text = "收货门店:";
            // 
            // cmbGarage
            // 
            this.cmbGarage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGarage.Location = new System.Drawing.Point(110, 46);
            this.cmbGarage.Name = "cmbGarage";
            this.cmbGarage.Size = new System.Drawing.Size(260, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 85);
            this.label2.Name = "label2";
            this.label2.Text = "送达时间:";
            // 
            // datePlanSend
            // 
            this.datePlanSend.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datePlanSend.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datePlanSend.Location = new System.Drawing.Point(110, 81);
            this.datePlanSend.Name = "datePlanSend";
            this.datePlanSend.Size = new System.Drawing.Size(160, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 120);
            this.label3.Name = "label3";
            this.label3.Text = "轮胎识别码（扫描或录入，一行一个）:";
            // 
            // txtCodes
            // 
            this.txtCodes.Location = new System.Drawing.Point(30, 140);
            this.txtCodes.Multiline = true;
            this.txtCodes.Name = "txtCodes";
            this.txtCodes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodes.Size = new System.Drawing.Size(340, 180);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(70, 335);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(120, 35);
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.btnCancel.Location = new System.Drawing.Point(230, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.btnCancel.Size = new System.Drawing.Size(120, 35);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SendOutNewForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 390);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbGarage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datePlanSend);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCodes);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancel);
            this.Name = "SendOutNewForm";
            this.Title = "新增出库单";
            this.Load += new System.EventHandler(this.SendOutNewForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGComboBox cmbGarage;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGDatePicker datePlanSend;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCodes;
        private Sunny.UI.UISymbolButton btnConfirm;
        private Sunny.UI.UISymbolButton btnCancel;
    }
}
