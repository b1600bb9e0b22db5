using ZalleRen;

namespace WMS.Out
{
    partial class SendOutUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendOutUC));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zgPanel1 = new ZalleRen.ZGPanel();
            this.zgPanel4 = new ZalleRen.ZGPanel();
            this.btnClose = new ZalleRen.ZGImageButtonSuper();
            this.label3 = new System.Windows.Forms.Label();
            this.zgPanel2 = new ZalleRen.ZGPanel();
            this.btnExcel = new ZalleRen.ZGImageButtonSuper();
            this.label1 = new System.Windows.Forms.Label();
            this.zgPanel3 = new ZalleRen.ZGPanel();
            this.btnNew = new ZalleRen.ZGImageButtonSuper();
            this.label10 = new System.Windows.Forms.Label();
            this.zgPanel7 = new ZalleRen.ZGPanel();
            this.btnPrint = new ZalleRen.ZGImageButtonSuper();
            this.label4 = new System.Windows.Forms.Label();
            this.panelQuery = new ZalleRen.ZGPanel();
            this.txtCarNumber = new ZalleRen.ZGTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPickUser = new ZalleRen.ZGTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFetchNo = new ZalleRen.ZGTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.endTimePicker = new Sunny.UI.UITimePicker();
            this.startTimePicker = new Sunny.UI.UITimePicker();
            this.cmbDate = new ZalleRen.ZGComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbStatus = new ZalleRen.ZGComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCarMobile = new ZalleRen.ZGTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbArea = new ZalleRen.ZGComboBox();
            this.cmbCity = new ZalleRen.ZGComboBox();
            this.cmbProvince = new ZalleRen.ZGComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbType = new ZalleRen.ZGComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dateEnd = new ZalleRen.ZGDatePicker();
            this.dateStart = new ZalleRen.ZGDatePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOrderNo = new ZalleRen.ZGTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnReset = new ZalleRen.ZGButtonSuper();
            this.btnQuery = new ZalleRen.ZGButtonSuper();
            this.zgPager1 = new ZalleRen.ZGPager();
            this.zgPanel5 = new ZalleRen.ZGPanel();
            this.lb5 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.lb4 = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.zgPanel6 = new ZalleRen.ZGPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.dgvResult = new ZalleRen.ZGGridView();
            this.Column1 = new ZGDataGridViewCheckBoxColumn();
            this.outNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.planSendTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiveGarageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiveMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiveAddress1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtGuestName = new ZalleRen.ZGComboBoxSuper();
            this.zgPanel1.SuspendLayout();
            this.zgPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.zgPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel)).BeginInit();
            this.zgPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
            this.zgPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            this.zgPanel5.SuspendLayout();
            this.zgPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel1.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel1.Controls.Add(this.zgPanel4);
            this.zgPanel1.Controls.Add(this.zgPanel2);
            this.zgPanel1.Controls.Add(this.zgPanel3);
            this.zgPanel1.Controls.Add(this.zgPanel7);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(1017, 80);
            this.zgPanel1.TabIndex = 3;
            // 
            // zgPanel4
            // 
            this.zgPanel4.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel4.Controls.Add(this.btnClose);
            this.zgPanel4.Controls.Add(this.label3);
            this.zgPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel4.Location = new System.Drawing.Point(240, 0);
            this.zgPanel4.Name = "zgPanel4";
            this.zgPanel4.Size = new System.Drawing.Size(80, 80);
            this.zgPanel4.TabIndex = 9;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = ZalleRen.ButtonType.Close;
            this.btnClose.ConfirmText = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(13, 3);
            this.btnClose.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnClose.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 55);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "关闭窗口";
            // 
            // zgPanel2
            // 
            this.zgPanel2.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel2.Controls.Add(this.btnExcel);
            this.zgPanel2.Controls.Add(this.label1);
            this.zgPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel2.Location = new System.Drawing.Point(160, 0);
            this.zgPanel2.Name = "zgPanel2";
            this.zgPanel2.Size = new System.Drawing.Size(80, 80);
            this.zgPanel2.TabIndex = 5;
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = ZalleRen.ButtonType.Excel;
            this.btnExcel.ConfirmText = null;
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.Location = new System.Drawing.Point(13, 3);
            this.btnExcel.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnExcel.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(55, 55);
            this.btnExcel.TabIndex = 4;
            this.btnExcel.TabStop = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "导出Excel";
            // 
            // zgPanel3
            // 
            this.zgPanel3.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel3.Controls.Add(this.btnNew);
            this.zgPanel3.Controls.Add(this.label10);
            this.zgPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel3.Location = new System.Drawing.Point(80, 0);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(80, 80);
            this.zgPanel3.TabIndex = 8;
            // 
            // btnNew
            // 
            this.btnNew.ButtonType = ZalleRen.ButtonType.New;
            this.btnNew.ConfirmText = null;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(13, 3);
            this.btnNew.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnNew.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(55, 55);
            this.btnNew.TabIndex = 4;
            this.btnNew.TabStop = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "新增";
            // 
            // zgPanel7
            // 
            this.zgPanel7.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel7.Controls.Add(this.btnPrint);
            this.zgPanel7.Controls.Add(this.label4);
            this.zgPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel7.Location = new System.Drawing.Point(0, 0);
            this.zgPanel7.Name = "zgPanel7";
            this.zgPanel7.Size = new System.Drawing.Size(80, 80);
            this.zgPanel7.TabIndex = 10;
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonType = ZalleRen.ButtonType.Print;
            this.btnPrint.ConfirmText = null;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(13, 3);
            this.btnPrint.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnPrint.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 55);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.TabStop = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "打印";
            // 
            // panelQuery
            // 
            this.panelQuery.BackColor = System.Drawing.Color.White;
            this.panelQuery.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.panelQuery.Controls.Add(this.txtGuestName);
            this.panelQuery.Controls.Add(this.txtCarNumber);
            this.panelQuery.Controls.Add(this.label17);
            this.panelQuery.Controls.Add(this.txtPickUser);
            this.panelQuery.Controls.Add(this.label6);
            this.panelQuery.Controls.Add(this.txtFetchNo);
            this.panelQuery.Controls.Add(this.label5);
            this.panelQuery.Controls.Add(this.endTimePicker);
            this.panelQuery.Controls.Add(this.startTimePicker);
            this.panelQuery.Controls.Add(this.cmbDate);
            this.panelQuery.Controls.Add(this.label16);
            this.panelQuery.Controls.Add(this.label15);
            this.panelQuery.Controls.Add(this.label14);
            this.panelQuery.Controls.Add(this.label13);
            this.panelQuery.Controls.Add(this.cmbStatus);
            this.panelQuery.Controls.Add(this.label8);
            this.panelQuery.Controls.Add(this.txtCarMobile);
            this.panelQuery.Controls.Add(this.label12);
            this.panelQuery.Controls.Add(this.cmbArea);
            this.panelQuery.Controls.Add(this.cmbCity);
            this.panelQuery.Controls.Add(this.cmbProvince);
            this.panelQuery.Controls.Add(this.label7);
            this.panelQuery.Controls.Add(this.cmbType);
            this.panelQuery.Controls.Add(this.label11);
            this.panelQuery.Controls.Add(this.dateEnd);
            this.panelQuery.Controls.Add(this.dateStart);
            this.panelQuery.Controls.Add(this.label9);
            this.panelQuery.Controls.Add(this.txtOrderNo);
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.btnReset);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 80);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1017, 110);
            this.panelQuery.TabIndex = 6;
            // 
            // txtCarNumber
            // 
            this.txtCarNumber.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtCarNumber.FilterChars = null;
            this.txtCarNumber.FormatString = "########0.####";
            this.txtCarNumber.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtCarNumber.Location = new System.Drawing.Point(532, 79);
            this.txtCarNumber.MeasureName = "";
            this.txtCarNumber.Name = "txtCarNumber";
            this.txtCarNumber.NullText = "";
            this.txtCarNumber.Size = new System.Drawing.Size(120, 21);
            this.txtCarNumber.TabIndex = 58;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(482, 84);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 57;
            this.label17.Text = "车牌号:";
            // 
            // txtPickUser
            // 
            this.txtPickUser.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtPickUser.FilterChars = null;
            this.txtPickUser.FormatString = "########0.####";
            this.txtPickUser.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtPickUser.Location = new System.Drawing.Point(731, 80);
            this.txtPickUser.MeasureName = "";
            this.txtPickUser.Name = "txtPickUser";
            this.txtPickUser.NullText = "";
            this.txtPickUser.Size = new System.Drawing.Size(99, 21);
            this.txtPickUser.TabIndex = 56;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(681, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 55;
            this.label6.Text = "拣货人:";
            // 
            // txtFetchNo
            // 
            this.txtFetchNo.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtFetchNo.FilterChars = null;
            this.txtFetchNo.FormatString = "########0.####";
            this.txtFetchNo.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtFetchNo.Location = new System.Drawing.Point(329, 47);
            this.txtFetchNo.MeasureName = "";
            this.txtFetchNo.Name = "txtFetchNo";
            this.txtFetchNo.NullText = "";
            this.txtFetchNo.Size = new System.Drawing.Size(134, 21);
            this.txtFetchNo.TabIndex = 54;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(274, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 53;
            this.label5.Text = "取货单号";
            // 
            // endTimePicker
            // 
            this.endTimePicker.FillColor = System.Drawing.Color.White;
            this.endTimePicker.Font = new System.Drawing.Font("宋体", 9F);
            this.endTimePicker.Location = new System.Drawing.Point(400, 14);
            this.endTimePicker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.endTimePicker.MaxLength = 5;
            this.endTimePicker.MinimumSize = new System.Drawing.Size(63, 0);
            this.endTimePicker.Name = "endTimePicker";
            this.endTimePicker.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.endTimePicker.RectColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.endTimePicker.Size = new System.Drawing.Size(63, 21);
            this.endTimePicker.Style = Sunny.UI.UIStyle.Custom;
            this.endTimePicker.SymbolDropDown = 61555;
            this.endTimePicker.SymbolNormal = 61555;
            this.endTimePicker.TabIndex = 52;
            this.endTimePicker.Text = "23:59";
            this.endTimePicker.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.endTimePicker.TimeFormat = "HH:mm";
            this.endTimePicker.Value = new System.DateTime(2021, 9, 16, 23, 59, 0, 0);
            // 
            // startTimePicker
            // 
            this.startTimePicker.FillColor = System.Drawing.Color.White;
            this.startTimePicker.Font = new System.Drawing.Font("宋体", 9F);
            this.startTimePicker.Location = new System.Drawing.Point(197, 14);
            this.startTimePicker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.startTimePicker.MaxLength = 5;
            this.startTimePicker.MinimumSize = new System.Drawing.Size(63, 0);
            this.startTimePicker.Name = "startTimePicker";
            this.startTimePicker.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.startTimePicker.RectColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.startTimePicker.Size = new System.Drawing.Size(63, 21);
            this.startTimePicker.Style = Sunny.UI.UIStyle.Custom;
            this.startTimePicker.SymbolDropDown = 61555;
            this.startTimePicker.SymbolNormal = 61555;
            this.startTimePicker.TabIndex = 51;
            this.startTimePicker.Text = "00:00";
            this.startTimePicker.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.startTimePicker.TimeFormat = "HH:mm";
            this.startTimePicker.Value = new System.DateTime(2021, 9, 16, 0, 0, 0, 0);
            // 
            // cmbDate
            // 
            this.cmbDate.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDate.FormattingEnabled = true;
            this.cmbDate.Items.AddRange(new object[] {
            "送达时间",
            "生成时间",
            "拣货时间",
            "打印时间"});
            this.cmbDate.Location = new System.Drawing.Point(5, 14);
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Size = new System.Drawing.Size(80, 20);
            this.cmbDate.TabIndex = 38;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(445, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 50;
            this.label16.Text = "区";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(318, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 49;
            this.label15.Text = "市";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(191, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 48;
            this.label14.Text = "省";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 46;
            this.label13.Text = "收货门店:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(730, 47);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(100, 20);
            this.cmbStatus.TabIndex = 45;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(669, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 44;
            this.label8.Text = "订单状态:";
            // 
            // txtCarMobile
            // 
            this.txtCarMobile.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtCarMobile.FilterChars = null;
            this.txtCarMobile.FormatString = "########0.####";
            this.txtCarMobile.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtCarMobile.Location = new System.Drawing.Point(532, 47);
            this.txtCarMobile.MeasureName = "";
            this.txtCarMobile.Name = "txtCarMobile";
            this.txtCarMobile.NullText = "";
            this.txtCarMobile.Size = new System.Drawing.Size(120, 21);
            this.txtCarMobile.TabIndex = 43;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(470, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 42;
            this.label12.Text = "车主电话:";
            // 
            // cmbArea
            // 
            this.cmbArea.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(339, 80);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(100, 20);
            this.cmbArea.TabIndex = 41;
            // 
            // cmbCity
            // 
            this.cmbCity.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cmbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(212, 80);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(100, 20);
            this.cmbCity.TabIndex = 40;
            this.cmbCity.SelectedValueChanged += new System.EventHandler(this.cmbCity_SelectedValueChanged);
            // 
            // cmbProvince
            // 
            this.cmbProvince.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cmbProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvince.FormattingEnabled = true;
            this.cmbProvince.Location = new System.Drawing.Point(87, 80);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Size = new System.Drawing.Size(100, 20);
            this.cmbProvince.TabIndex = 39;
            this.cmbProvince.SelectedValueChanged += new System.EventHandler(this.cmbProvince_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 38;
            this.label7.Text = "收货区域:";
            // 
            // cmbType
            // 
            this.cmbType.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(730, 14);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(100, 20);
            this.cmbType.TabIndex = 37;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(669, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 36;
            this.label11.Text = "订单类型:";
            // 
            // dateEnd
            // 
            this.dateEnd.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dateEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateEnd.Location = new System.Drawing.Point(290, 14);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(103, 21);
            this.dateEnd.TabIndex = 33;
            // 
            // dateStart
            // 
            this.dateStart.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dateStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateStart.Location = new System.Drawing.Point(87, 14);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(103, 21);
            this.dateStart.TabIndex = 32;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(267, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "至";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtOrderNo.FilterChars = null;
            this.txtOrderNo.FormatString = "########0.####";
            this.txtOrderNo.HotColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.txtOrderNo.Location = new System.Drawing.Point(532, 14);
            this.txtOrderNo.MeasureName = "";
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.NullText = "";
            this.txtOrderNo.Size = new System.Drawing.Size(120, 21);
            this.txtOrderNo.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(470, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "出库单号:";
            // 
            // btnReset
            // 
            this.btnReset.ButtonType = ZalleRen.BaseHelper.ButtonType.Reset;
            this.btnReset.ConfirmText = null;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.Location = new System.Drawing.Point(860, 42);
            this.btnReset.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnReset.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 30);
            this.btnReset.TabIndex = 23;
            this.btnReset.TabStop = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ButtonType = ZalleRen.BaseHelper.ButtonType.Query;
            this.btnQuery.ConfirmText = null;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(860, 9);
            this.btnQuery.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnQuery.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(100, 30);
            this.btnQuery.TabIndex = 22;
            this.btnQuery.TabStop = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // zgPager1
            // 
            this.zgPager1.AutoSize = true;
            this.zgPager1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPager1.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPager1.Location = new System.Drawing.Point(0, 567);
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.PageIndex = 1;
            this.zgPager1.RecordCount = 0;
            this.zgPager1.Size = new System.Drawing.Size(1017, 33);
            this.zgPager1.TabIndex = 7;
            this.zgPager1.OnPageIndexChanged += new ZalleRen.ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // zgPanel5
            // 
            this.zgPanel5.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel5.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel5.Controls.Add(this.lb5);
            this.zgPanel5.Controls.Add(this.lb2);
            this.zgPanel5.Controls.Add(this.lb1);
            this.zgPanel5.Controls.Add(this.lb4);
            this.zgPanel5.Controls.Add(this.lb3);
            this.zgPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel5.Location = new System.Drawing.Point(0, 537);
            this.zgPanel5.Name = "zgPanel5";
            this.zgPanel5.Size = new System.Drawing.Size(1017, 30);
            this.zgPanel5.TabIndex = 8;
            // 
            // lb5
            // 
            this.lb5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb5.AutoSize = true;
            this.lb5.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.lb5.Location = new System.Drawing.Point(590, 9);
            this.lb5.Name = "lb5";
            this.lb5.Size = new System.Drawing.Size(71, 12);
            this.lb5.TabIndex = 36;
            this.lb5.Text = "作废数量：0";
            // 
            // lb2
            // 
            this.lb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb2.AutoSize = true;
            this.lb2.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.lb2.Location = new System.Drawing.Point(149, 9);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(71, 12);
            this.lb2.TabIndex = 35;
            this.lb2.Text = "出库数量：0";
            // 
            // lb1
            // 
            this.lb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb1.AutoSize = true;
            this.lb1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.lb1.Location = new System.Drawing.Point(21, 9);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(71, 12);
            this.lb1.TabIndex = 34;
            this.lb1.Text = "出库单量：0";
            // 
            // lb4
            // 
            this.lb4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb4.AutoSize = true;
            this.lb4.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.lb4.Location = new System.Drawing.Point(445, 9);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(71, 12);
            this.lb4.TabIndex = 33;
            this.lb4.Text = "异常数量：0";
            // 
            // lb3
            // 
            this.lb3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb3.AutoSize = true;
            this.lb3.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.lb3.Location = new System.Drawing.Point(304, 9);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(71, 12);
            this.lb3.TabIndex = 32;
            this.lb3.Text = "实出数量：0";
            // 
            // zgPanel6
            // 
            this.zgPanel6.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.zgPanel6.BorderColor = System.Drawing.Color.FromArgb(50, 187, 255);
            this.zgPanel6.Controls.Add(this.label19);
            this.zgPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel6.Location = new System.Drawing.Point(0, 507);
            this.zgPanel6.Name = "zgPanel6";
            this.zgPanel6.Size = new System.Drawing.Size(1017, 30);
            this.zgPanel6.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label19.Location = new System.Drawing.Point(21, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(803, 12);
            this.label19.TabIndex = 31;
            this.label19.Text = "使用提示：1.双击出库单可打开出库明细；2.点击\"异常数量\"显示列内的数字可打开异常明细；3、点击“作废数量”显示列内的数字可打开作废明细。";
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.outNo,
            this.planSendTime1,
            this.outQuantity,
            this.Column9,
            this.Column10,
            this.Column11,
            this.status1,
            this.receiveGarageName,
            this.receiveMobile,
            this.receiveAddress1,
            this.orderType1,
            this.createTime1,
            this.Column7,
            this.Column5,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column8});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 214, 51);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Location = new System.Drawing.Point(0, 190);
            this.dgvResult.MergeColumnHeaderBackColor = System.Drawing.Color.FromArgb(249, 255, 238);
            this.dgvResult.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvResult.MergeColumnNames")));
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvResult.Size = new System.Drawing.Size(1017, 317);
            this.dgvResult.TabIndex = 12;
            this.dgvResult.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellContentClick);
            this.dgvResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellDoubleClick);
            this.dgvResult.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellEndEdit);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.Width = 50;
            // 
            // outNo
            // 
            this.outNo.DataPropertyName = "outNo";
            this.outNo.HeaderText = "出库单号";
            this.outNo.Name = "outNo";
            this.outNo.Width = 120;
            // 
            // planSendTime1
            // 
            this.planSendTime1.DataPropertyName = "planSendTime1";
            this.planSendTime1.HeaderText = "送达时间";
            this.planSendTime1.Name = "planSendTime1";
            this.planSendTime1.Width = 145;
            // 
            // outQuantity
            // 
            this.outQuantity.DataPropertyName = "outQuantity";
            this.outQuantity.HeaderText = "出库数量";
            this.outQuantity.Name = "outQuantity";
            this.outQuantity.Width = 80;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "actualOutQuantity";
            this.Column9.HeaderText = "实出数量";
            this.Column9.Name = "Column9";
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "exceptionQuantity";
            this.Column10.HeaderText = "异常数量";
            this.Column10.Name = "Column10";
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "voidQuantity";
            this.Column11.HeaderText = "作废数量";
            this.Column11.Name = "Column11";
            // 
            // status1
            // 
            this.status1.DataPropertyName = "status1";
            this.status1.HeaderText = "状态";
            this.status1.Name = "status1";
            this.status1.Width = 80;
            // 
            // receiveGarageName
            // 
            this.receiveGarageName.DataPropertyName = "receiveGarageName";
            this.receiveGarageName.HeaderText = "收货门店";
            this.receiveGarageName.Name = "receiveGarageName";
            this.receiveGarageName.Width = 120;
            // 
            // receiveMobile
            // 
            this.receiveMobile.DataPropertyName = "receiveMobile";
            this.receiveMobile.HeaderText = "门店电话";
            this.receiveMobile.Name = "receiveMobile";
            // 
            // receiveAddress1
            // 
            this.receiveAddress1.DataPropertyName = "receiveAddress1";
            this.receiveAddress1.HeaderText = "收货地址";
            this.receiveAddress1.Name = "receiveAddress1";
            this.receiveAddress1.Width = 150;
            // 
            // orderType1
            // 
            this.orderType1.DataPropertyName = "orderType1";
            this.orderType1.HeaderText = "订单类型";
            this.orderType1.Name = "orderType1";
            this.orderType1.Width = 80;
            // 
            // createTime1
            // 
            this.createTime1.DataPropertyName = "createTime1";
            this.createTime1.HeaderText = "生成时间";
            this.createTime1.Name = "createTime1";
            this.createTime1.Width = 145;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "createUser";
            this.Column7.HeaderText = "生成人";
            this.Column7.Name = "Column7";
            this.Column7.Width = 80;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "printTime1";
            this.Column5.HeaderText = "打印时间";
            this.Column5.Name = "Column5";
            this.Column5.Width = 145;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "printUser";
            this.Column12.HeaderText = "打印人";
            this.Column12.Name = "Column12";
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "pickTime1";
            this.Column13.HeaderText = "拣货时间";
            this.Column13.Name = "Column13";
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "pickUser";
            this.Column14.HeaderText = "拣货人";
            this.Column14.Name = "Column14";
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "checkTime1";
            this.Column15.HeaderText = "验货时间";
            this.Column15.Name = "Column15";
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "checkUser";
            this.Column16.HeaderText = "验货人";
            this.Column16.Name = "Column16";
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "customerMobile1";
            this.Column8.HeaderText = "车主电话";
            this.Column8.Name = "Column8";
            // 
            // txtGuestName
            // 
            this.txtGuestName.AborderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtGuestName.AutoAllData = false;
            this.txtGuestName.AutoEnter = false;
            this.txtGuestName.DataSource = null;
            this.txtGuestName.GridWidth = 0;
            this.txtGuestName.InputText = null;
            this.txtGuestName.Location = new System.Drawing.Point(87, 47);
            this.txtGuestName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.SelectText = null;
            this.txtGuestName.SelectValue = null;
            this.txtGuestName.ShowPic = true;
            this.txtGuestName.Size = new System.Drawing.Size(180, 21);
            this.txtGuestName.TabIndex = 59;
            this.txtGuestName.TempText = null;
            this.txtGuestName.TextMember = null;
            this.txtGuestName.ValueMember = null;
            // 
            // SendOutUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.zgPanel6);
            this.Controls.Add(this.zgPanel5);
            this.Controls.Add(this.zgPager1);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel1);
            this.Name = "SendOutUC";
            this.Size = new System.Drawing.Size(1017, 600);
            this.Load += new System.EventHandler(this.SendOutUC_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel4.ResumeLayout(false);
            this.zgPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.zgPanel2.ResumeLayout(false);
            this.zgPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel)).EndInit();
            this.zgPanel3.ResumeLayout(false);
            this.zgPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            this.zgPanel7.ResumeLayout(false);
            this.zgPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            this.zgPanel5.ResumeLayout(false);
            this.zgPanel5.PerformLayout();
            this.zgPanel6.ResumeLayout(false);
            this.zgPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalleRen.ZGPanel zgPanel1;
        private ZalleRen.ZGPanel zgPanel4;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGPanel zgPanel2;
        private ZalleRen.ZGImageButtonSuper btnExcel;
        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGPanel zgPanel3;
        private ZalleRen.ZGImageButtonSuper btnNew;
        private System.Windows.Forms.Label label10;
        private ZalleRen.ZGPanel panelQuery;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private ZalleRen.ZGComboBox cmbStatus;
        private System.Windows.Forms.Label label8;
        private ZalleRen.ZGTextBox txtCarMobile;
        private System.Windows.Forms.Label label12;
        private ZalleRen.ZGComboBox cmbArea;
        private ZalleRen.ZGComboBox cmbCity;
        private ZalleRen.ZGComboBox cmbProvince;
        private System.Windows.Forms.Label label7;
        private ZalleRen.ZGComboBox cmbType;
        private System.Windows.Forms.Label label11;
        private ZalleRen.ZGDatePicker dateEnd;
        private ZalleRen.ZGDatePicker dateStart;
        private System.Windows.Forms.Label label9;
        private ZalleRen.ZGTextBox txtOrderNo;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGButtonSuper btnReset;
        private ZalleRen.ZGButtonSuper btnQuery;
        private ZalleRen.ZGPager zgPager1;
        private ZalleRen.ZGPanel zgPanel5;
        private System.Windows.Forms.Label lb4;
        private System.Windows.Forms.Label lb3;
        private ZalleRen.ZGPanel zgPanel6;
        private System.Windows.Forms.Label label19;
        private ZalleRen.ZGGridView dgvResult;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label lb5;
        private ZalleRen.ZGComboBox cmbDate;
        private ZalleRen.ZGPanel zgPanel7;
        private ZalleRen.ZGImageButtonSuper btnPrint;
        private System.Windows.Forms.Label label4;
        private Sunny.UI.UITimePicker endTimePicker;
        private Sunny.UI.UITimePicker startTimePicker;
        private ZalleRen.ZGTextBox txtFetchNo;
        private System.Windows.Forms.Label label5;
        private ZGDataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn outNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn planSendTime1;
        private System.Windows.Forms.DataGridViewTextBoxColumn outQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn status1;
        private System.Windows.Forms.DataGridViewTextBoxColumn receiveGarageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn receiveMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn receiveAddress1;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTime1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private ZalleRen.ZGTextBox txtPickUser;
        private System.Windows.Forms.Label label6;
        private ZalleRen.ZGTextBox txtCarNumber;
        private System.Windows.Forms.Label label17;
        private ZalleRen.ZGComboBoxSuper txtGuestName;
    }
}
