using ZalleRen;
namespace WMS.inventory
{
    partial class InventoryQueryUC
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryQueryUC));
            this.dgvResult = new ZalleRen.ZGGridView();
            this.panelQuery = new ZalleRen.ZGPanel();
            this.cmbSeason = new ZalleRen.ZGComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtGuestName = new ZalleRen.ZGComboBoxSuper();
            this.endTimePicker = new Sunny.UI.UITimePicker();
            this.startTimePicker = new Sunny.UI.UITimePicker();
            this.dateEnd = new ZalleRen.ZGDatePicker();
            this.dateStart = new ZalleRen.ZGDatePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtModelType = new ZalleRen.ZGTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbIsUp = new ZalleRen.ZGComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbIsDue = new ZalleRen.ZGComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCarNum = new ZalleRen.ZGTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBinCode = new ZalleRen.ZGTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAddService = new ZalleRen.ZGComboBox();
            this.cmbWarehouseRegion = new ZalleRen.ZGComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGoodsCode = new ZalleRen.ZGTextBox();
            this.btnReset = new ZalleRen.ZGButtonSuper();
            this.btnQuery = new ZalleRen.ZGButtonSuper();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.zgPanel1 = new ZalleRen.ZGPanel();
            this.zgPanel4 = new ZalleRen.ZGPanel();
            this.btnClose = new ZalleRen.ZGImageButtonSuper();
            this.label3 = new System.Windows.Forms.Label();
            this.zgPanel2 = new ZalleRen.ZGPanel();
            this.btnExcel = new ZalleRen.ZGImageButtonSuper();
            this.label1 = new System.Windows.Forms.Label();
            this.zgPanelRecord = new ZalleRen.ZGPanel();
            this.btnChangeRecord = new ZalleRen.ZGImageButtonSuper();
            this.label14 = new System.Windows.Forms.Label();
            this.zgPanelChange = new ZalleRen.ZGPanel();
            this.btnChange = new ZalleRen.ZGImageButtonSuper();
            this.label15 = new System.Windows.Forms.Label();
            this.zgPager1 = new ZalleRen.ZGPager();
            this.lb1 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.Column17 = new ZGDataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否上架 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.season = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            this.zgPanel1.SuspendLayout();
            this.zgPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.zgPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel)).BeginInit();
            this.zgPanelRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeRecord)).BeginInit();
            this.zgPanelChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnChange)).BeginInit();
            this.SuspendLayout();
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
            this.Column17,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column16,
            this.Column6,
            this.Column7,
            this.idCode,
            this.Column12,
            this.Column1,
            this.是否上架,
            this.Column8,
            this.Column10,
            this.Column13,
            this.Column11,
            this.Column14,
            this.Column15,
            this.orderNo,
            this.season});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(214)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Location = new System.Drawing.Point(0, 158);
            this.dgvResult.MergeColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(238)))));
            this.dgvResult.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvResult.MergeColumnNames")));
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvResult.Size = new System.Drawing.Size(1248, 470);
            this.dgvResult.TabIndex = 1;
            // 
            // panelQuery
            // 
            this.panelQuery.BackColor = System.Drawing.Color.White;
            this.panelQuery.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.panelQuery.Controls.Add(this.cmbSeason);
            this.panelQuery.Controls.Add(this.label16);
            this.panelQuery.Controls.Add(this.txtGuestName);
            this.panelQuery.Controls.Add(this.endTimePicker);
            this.panelQuery.Controls.Add(this.startTimePicker);
            this.panelQuery.Controls.Add(this.dateEnd);
            this.panelQuery.Controls.Add(this.dateStart);
            this.panelQuery.Controls.Add(this.label12);
            this.panelQuery.Controls.Add(this.label13);
            this.panelQuery.Controls.Add(this.txtModelType);
            this.panelQuery.Controls.Add(this.label11);
            this.panelQuery.Controls.Add(this.label10);
            this.panelQuery.Controls.Add(this.cmbIsUp);
            this.panelQuery.Controls.Add(this.label9);
            this.panelQuery.Controls.Add(this.cmbIsDue);
            this.panelQuery.Controls.Add(this.label6);
            this.panelQuery.Controls.Add(this.txtCarNum);
            this.panelQuery.Controls.Add(this.label5);
            this.panelQuery.Controls.Add(this.txtBinCode);
            this.panelQuery.Controls.Add(this.label2);
            this.panelQuery.Controls.Add(this.cmbAddService);
            this.panelQuery.Controls.Add(this.cmbWarehouseRegion);
            this.panelQuery.Controls.Add(this.label4);
            this.panelQuery.Controls.Add(this.txtGoodsCode);
            this.panelQuery.Controls.Add(this.btnReset);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Controls.Add(this.label8);
            this.panelQuery.Controls.Add(this.label7);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 80);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1248, 78);
            this.panelQuery.TabIndex = 3;
            // 
            // cmbSeason
            // 
            this.cmbSeason.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.cmbSeason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeason.FormattingEnabled = true;
            this.cmbSeason.Location = new System.Drawing.Point(364, 45);
            this.cmbSeason.Name = "cmbSeason";
            this.cmbSeason.Size = new System.Drawing.Size(100, 20);
            this.cmbSeason.TabIndex = 60;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(303, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 12);
            this.label16.TabIndex = 59;
            this.label16.Text = "适用季节:";
            // 
            // txtGuestName
            // 
            this.txtGuestName.AborderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtGuestName.AutoAllData = false;
            this.txtGuestName.AutoEnter = false;
            this.txtGuestName.DataSource = null;
            this.txtGuestName.GridWidth = 0;
            this.txtGuestName.InputOnly = true;
            this.txtGuestName.InputText = null;
            this.txtGuestName.Location = new System.Drawing.Point(65, 42);
            this.txtGuestName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.SelectText = null;
            this.txtGuestName.SelectValue = null;
            this.txtGuestName.ShowPic = true;
            this.txtGuestName.Size = new System.Drawing.Size(188, 21);
            this.txtGuestName.TabIndex = 58;
            this.txtGuestName.TempText = null;
            this.txtGuestName.TextMember = null;
            this.txtGuestName.ValueMember = null;
            // 
            // endTimePicker
            // 
            this.endTimePicker.FillColor = System.Drawing.Color.White;
            this.endTimePicker.Font = new System.Drawing.Font("宋体", 9F);
            this.endTimePicker.Location = new System.Drawing.Point(401, 11);
            this.endTimePicker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.endTimePicker.MaxLength = 5;
            this.endTimePicker.MinimumSize = new System.Drawing.Size(63, 0);
            this.endTimePicker.Name = "endTimePicker";
            this.endTimePicker.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.endTimePicker.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.endTimePicker.Size = new System.Drawing.Size(63, 21);
            this.endTimePicker.Style = Sunny.UI.UIStyle.Custom;
            this.endTimePicker.SymbolDropDown = 61555;
            this.endTimePicker.SymbolNormal = 61555;
            this.endTimePicker.TabIndex = 57;
            this.endTimePicker.Text = "23:59";
            this.endTimePicker.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.endTimePicker.TimeFormat = "HH:mm";
            this.endTimePicker.Value = new System.DateTime(2021, 9, 16, 23, 59, 0, 0);
            // 
            // startTimePicker
            // 
            this.startTimePicker.FillColor = System.Drawing.Color.White;
            this.startTimePicker.Font = new System.Drawing.Font("宋体", 9F);
            this.startTimePicker.Location = new System.Drawing.Point(190, 11);
            this.startTimePicker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.startTimePicker.MaxLength = 5;
            this.startTimePicker.MinimumSize = new System.Drawing.Size(63, 0);
            this.startTimePicker.Name = "startTimePicker";
            this.startTimePicker.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.startTimePicker.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.startTimePicker.Size = new System.Drawing.Size(63, 21);
            this.startTimePicker.Style = Sunny.UI.UIStyle.Custom;
            this.startTimePicker.SymbolDropDown = 61555;
            this.startTimePicker.SymbolNormal = 61555;
            this.startTimePicker.TabIndex = 56;
            this.startTimePicker.Text = "00:00";
            this.startTimePicker.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.startTimePicker.TimeFormat = "HH:mm";
            this.startTimePicker.Value = new System.DateTime(2021, 9, 16, 0, 0, 0, 0);
            // 
            // dateEnd
            // 
            this.dateEnd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.dateEnd.Checked = false;
            this.dateEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateEnd.Location = new System.Drawing.Point(276, 11);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.ShowCheckBox = true;
            this.dateEnd.Size = new System.Drawing.Size(125, 21);
            this.dateEnd.TabIndex = 55;
            // 
            // dateStart
            // 
            this.dateStart.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.dateStart.Checked = false;
            this.dateStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateStart.Location = new System.Drawing.Point(65, 11);
            this.dateStart.Name = "dateStart";
            this.dateStart.ShowCheckBox = true;
            this.dateStart.Size = new System.Drawing.Size(125, 21);
            this.dateStart.TabIndex = 54;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(256, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 53;
            this.label12.Text = "至";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 40;
            this.label13.Text = "入库时间:";
            // 
            // txtModelType
            // 
            this.txtModelType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtModelType.FilterChars = null;
            this.txtModelType.FormatString = "########0.####";
            this.txtModelType.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.txtModelType.Location = new System.Drawing.Point(843, 11);
            this.txtModelType.MeasureName = "";
            this.txtModelType.Name = "txtModelType";
            this.txtModelType.NullText = "";
            this.txtModelType.Size = new System.Drawing.Size(100, 21);
            this.txtModelType.TabIndex = 39;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(782, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 38;
            this.label11.Text = "轮胎尺寸:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 36;
            this.label10.Text = "揽货门店:";
            // 
            // cmbIsUp
            // 
            this.cmbIsUp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.cmbIsUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsUp.FormattingEnabled = true;
            this.cmbIsUp.Location = new System.Drawing.Point(1017, 11);
            this.cmbIsUp.Name = "cmbIsUp";
            this.cmbIsUp.Size = new System.Drawing.Size(65, 20);
            this.cmbIsUp.TabIndex = 35;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(956, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 34;
            this.label9.Text = "是否上架:";
            // 
            // cmbIsDue
            // 
            this.cmbIsDue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.cmbIsDue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsDue.FormattingEnabled = true;
            this.cmbIsDue.Location = new System.Drawing.Point(1017, 44);
            this.cmbIsDue.Name = "cmbIsDue";
            this.cmbIsDue.Size = new System.Drawing.Size(65, 20);
            this.cmbIsDue.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(956, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 32;
            this.label6.Text = "是否到期:";
            // 
            // txtCarNum
            // 
            this.txtCarNum.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtCarNum.FilterChars = null;
            this.txtCarNum.FormatString = "########0.####";
            this.txtCarNum.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.txtCarNum.Location = new System.Drawing.Point(674, 11);
            this.txtCarNum.MeasureName = "";
            this.txtCarNum.Name = "txtCarNum";
            this.txtCarNum.NullText = "";
            this.txtCarNum.Size = new System.Drawing.Size(98, 21);
            this.txtCarNum.TabIndex = 31;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(624, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 30;
            this.label5.Text = "车牌号:";
            // 
            // txtBinCode
            // 
            this.txtBinCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtBinCode.FilterChars = null;
            this.txtBinCode.FormatString = "########0.####";
            this.txtBinCode.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.txtBinCode.Location = new System.Drawing.Point(513, 44);
            this.txtBinCode.MeasureName = "";
            this.txtBinCode.Name = "txtBinCode";
            this.txtBinCode.NullText = "";
            this.txtBinCode.Size = new System.Drawing.Size(98, 21);
            this.txtBinCode.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(476, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "仓位:";
            // 
            // cmbAddService
            // 
            this.cmbAddService.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.cmbAddService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddService.FormattingEnabled = true;
            this.cmbAddService.Location = new System.Drawing.Point(843, 44);
            this.cmbAddService.Name = "cmbAddService";
            this.cmbAddService.Size = new System.Drawing.Size(100, 20);
            this.cmbAddService.TabIndex = 27;
            // 
            // cmbWarehouseRegion
            // 
            this.cmbWarehouseRegion.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.cmbWarehouseRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseRegion.FormattingEnabled = true;
            this.cmbWarehouseRegion.Location = new System.Drawing.Point(513, 11);
            this.cmbWarehouseRegion.Name = "cmbWarehouseRegion";
            this.cmbWarehouseRegion.Size = new System.Drawing.Size(98, 20);
            this.cmbWarehouseRegion.TabIndex = 26;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(476, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "库区:";
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtGoodsCode.FilterChars = null;
            this.txtGoodsCode.FormatString = "########0.####";
            this.txtGoodsCode.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.txtGoodsCode.Location = new System.Drawing.Point(674, 44);
            this.txtGoodsCode.MeasureName = "";
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.NullText = "";
            this.txtGoodsCode.Size = new System.Drawing.Size(98, 21);
            this.txtGoodsCode.TabIndex = 24;
            // 
            // btnReset
            // 
            this.btnReset.ButtonType = ZalleRen.BaseHelper.ButtonType.Reset;
            this.btnReset.ConfirmText = null;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.Location = new System.Drawing.Point(1096, 39);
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
            this.btnQuery.Location = new System.Drawing.Point(1096, 6);
            this.btnQuery.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnQuery.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(100, 30);
            this.btnQuery.TabIndex = 22;
            this.btnQuery.TabStop = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(782, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "增值服务:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(624, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "识别码:";
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.zgPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.zgPanel1.Controls.Add(this.zgPanel4);
            this.zgPanel1.Controls.Add(this.zgPanel2);
            this.zgPanel1.Controls.Add(this.zgPanelRecord);
            this.zgPanel1.Controls.Add(this.zgPanelChange);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(1248, 80);
            this.zgPanel1.TabIndex = 0;
            // 
            // zgPanel4
            // 
            this.zgPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.zgPanel4.Controls.Add(this.btnClose);
            this.zgPanel4.Controls.Add(this.label3);
            this.zgPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanel4.Location = new System.Drawing.Point(240, 0);
            this.zgPanel4.Name = "zgPanel4";
            this.zgPanel4.Size = new System.Drawing.Size(80, 80);
            this.zgPanel4.TabIndex = 7;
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
            this.zgPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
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
            // zgPanelRecord
            // 
            this.zgPanelRecord.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.zgPanelRecord.Controls.Add(this.btnChangeRecord);
            this.zgPanelRecord.Controls.Add(this.label14);
            this.zgPanelRecord.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanelRecord.Location = new System.Drawing.Point(80, 0);
            this.zgPanelRecord.Name = "zgPanelRecord";
            this.zgPanelRecord.Size = new System.Drawing.Size(80, 80);
            this.zgPanelRecord.TabIndex = 8;
            // 
            // btnChangeRecord
            // 
            this.btnChangeRecord.ButtonType = ZalleRen.ButtonType.Record;
            this.btnChangeRecord.ConfirmText = null;
            this.btnChangeRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeRecord.Image")));
            this.btnChangeRecord.Location = new System.Drawing.Point(13, 3);
            this.btnChangeRecord.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnChangeRecord.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnChangeRecord.Name = "btnChangeRecord";
            this.btnChangeRecord.Size = new System.Drawing.Size(55, 55);
            this.btnChangeRecord.TabIndex = 4;
            this.btnChangeRecord.TabStop = false;
            this.btnChangeRecord.Click += new System.EventHandler(this.btnChangeRecord_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 3;
            this.label14.Text = "调整记录";
            // 
            // zgPanelChange
            // 
            this.zgPanelChange.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.zgPanelChange.Controls.Add(this.btnChange);
            this.zgPanelChange.Controls.Add(this.label15);
            this.zgPanelChange.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgPanelChange.Location = new System.Drawing.Point(0, 0);
            this.zgPanelChange.Name = "zgPanelChange";
            this.zgPanelChange.Size = new System.Drawing.Size(80, 80);
            this.zgPanelChange.TabIndex = 9;
            // 
            // btnChange
            // 
            this.btnChange.ButtonType = ZalleRen.ButtonType.Change;
            this.btnChange.ConfirmText = null;
            this.btnChange.Image = ((System.Drawing.Image)(resources.GetObject("btnChange.Image")));
            this.btnChange.Location = new System.Drawing.Point(13, 3);
            this.btnChange.MaximumSize = new System.Drawing.Size(55, 55);
            this.btnChange.MinimumSize = new System.Drawing.Size(55, 55);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(55, 55);
            this.btnChange.TabIndex = 4;
            this.btnChange.TabStop = false;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(2, 61);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 3;
            this.label15.Text = "适用季节调整";
            // 
            // zgPager1
            // 
            this.zgPager1.AutoSize = true;
            this.zgPager1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.zgPager1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.zgPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPager1.Location = new System.Drawing.Point(0, 628);
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.PageIndex = 1;
            this.zgPager1.RecordCount = 0;
            this.zgPager1.Size = new System.Drawing.Size(1248, 33);
            this.zgPager1.TabIndex = 4;
            this.zgPager1.OnPageIndexChanged += new ZalleRen.ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // lb1
            // 
            this.lb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb1.AutoSize = true;
            this.lb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.lb1.Location = new System.Drawing.Point(521, 641);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(59, 12);
            this.lb1.TabIndex = 5;
            this.lb1.Text = "库存总数:";
            // 
            // lb2
            // 
            this.lb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb2.AutoSize = true;
            this.lb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.lb2.Location = new System.Drawing.Point(639, 641);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(47, 12);
            this.lb2.TabIndex = 6;
            this.lb2.Text = "已上架:";
            // 
            // lb3
            // 
            this.lb3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb3.AutoSize = true;
            this.lb3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.lb3.Location = new System.Drawing.Point(745, 641);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(47, 12);
            this.lb3.TabIndex = 7;
            this.lb3.Text = "未上架:";
            // 
            // Column17
            // 
            this.Column17.HeaderText = "";
            this.Column17.Name = "Column17";
            this.Column17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column17.Width = 30;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "reservoir";
            this.Column2.HeaderText = "库区";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "location";
            this.Column3.HeaderText = "库位";
            this.Column3.Name = "Column3";
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "brand";
            this.Column4.HeaderText = "品牌";
            this.Column4.Name = "Column4";
            this.Column4.Width = 150;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "tyreType1";
            this.Column5.HeaderText = "商品类型";
            this.Column5.Name = "Column5";
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "season1";
            this.Column16.HeaderText = "适用季节";
            this.Column16.Name = "Column16";
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "modelType";
            this.Column6.HeaderText = "型号";
            this.Column6.Name = "Column6";
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "productionTime";
            this.Column7.HeaderText = "生产日期";
            this.Column7.Name = "Column7";
            // 
            // idCode
            // 
            this.idCode.DataPropertyName = "idCode";
            this.idCode.HeaderText = "识别码";
            this.idCode.Name = "idCode";
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "carNumber";
            this.Column12.HeaderText = "车牌号";
            this.Column12.Name = "Column12";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "vas1";
            this.Column1.HeaderText = "增值服务";
            this.Column1.Name = "Column1";
            // 
            // 是否上架
            // 
            this.是否上架.DataPropertyName = "status1";
            this.是否上架.HeaderText = "是否上架";
            this.是否上架.Name = "是否上架";
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "expirationTime";
            this.Column8.HeaderText = "保质日期(天)";
            this.Column8.Name = "Column8";
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "goodsAge";
            this.Column10.HeaderText = "货龄(天)";
            this.Column10.Name = "Column10";
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "isDue1";
            this.Column13.HeaderText = "是否到期";
            this.Column13.Name = "Column13";
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "inventory";
            this.Column11.HeaderText = "库存";
            this.Column11.Name = "Column11";
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "guestName";
            this.Column14.HeaderText = "揽货门店";
            this.Column14.Name = "Column14";
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "unLoadTime1";
            this.Column15.HeaderText = "入库时间";
            this.Column15.Name = "Column15";
            // 
            // orderNo
            // 
            this.orderNo.DataPropertyName = "orderNo";
            this.orderNo.HeaderText = "orderNo";
            this.orderNo.Name = "orderNo";
            this.orderNo.Visible = false;
            // 
            // season
            // 
            this.season.DataPropertyName = "season";
            this.season.HeaderText = "season";
            this.season.Name = "season";
            this.season.Visible = false;
            // 
            // InventoryQueryUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lb3);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.zgPanel1);
            this.Controls.Add(this.zgPager1);
            this.Name = "InventoryQueryUC";
            this.Size = new System.Drawing.Size(1248, 661);
            this.Load += new System.EventHandler(this.InventoryQueryUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel4.ResumeLayout(false);
            this.zgPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.zgPanel2.ResumeLayout(false);
            this.zgPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel)).EndInit();
            this.zgPanelRecord.ResumeLayout(false);
            this.zgPanelRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeRecord)).EndInit();
            this.zgPanelChange.ResumeLayout(false);
            this.zgPanelChange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnChange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalleRen.ZGPanel zgPanel1;
        private System.Windows.Forms.Label label1;
        private ZalleRen.ZGImageButtonSuper btnExcel;
        private ZalleRen.ZGPanel zgPanel2;
        private ZalleRen.ZGGridView dgvResult;
        private ZalleRen.ZGPanel zgPanel4;
        private ZalleRen.ZGImageButtonSuper btnClose;
        private System.Windows.Forms.Label label3;
        private ZalleRen.ZGPanel panelQuery;
        private ZalleRen.ZGButtonSuper btnReset;
        private ZalleRen.ZGButtonSuper btnQuery;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private ZalleRen.ZGTextBox txtGoodsCode;
        private ZalleRen.ZGPager zgPager1;
        private ZalleRen.ZGTextBox txtBinCode;
        private System.Windows.Forms.Label label2;
        private ZalleRen.ZGComboBox cmbAddService;
        private ZalleRen.ZGComboBox cmbWarehouseRegion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb1;
        private ZalleRen.ZGTextBox txtCarNum;
        private System.Windows.Forms.Label label5;
        private ZalleRen.ZGComboBox cmbIsDue;
        private System.Windows.Forms.Label label6;
        private ZalleRen.ZGComboBox cmbIsUp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label lb3;
        private System.Windows.Forms.Label label10;
        private ZalleRen.ZGTextBox txtModelType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private Sunny.UI.UITimePicker endTimePicker;
        private Sunny.UI.UITimePicker startTimePicker;
        private ZalleRen.ZGDatePicker dateEnd;
        private ZalleRen.ZGDatePicker dateStart;
        private System.Windows.Forms.Label label12;
        private ZalleRen.ZGComboBoxSuper txtGuestName;
        private ZalleRen.ZGPanel zgPanelRecord;
        private ZalleRen.ZGImageButtonSuper btnChangeRecord;
        private System.Windows.Forms.Label label14;
        private ZalleRen.ZGPanel zgPanelChange;
        private ZalleRen.ZGImageButtonSuper btnChange;
        private System.Windows.Forms.Label label15;
        private ZalleRen.ZGComboBox cmbSeason;
        private System.Windows.Forms.Label label16;
        private ZGDataGridViewCheckBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否上架;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn season;
    }
}
