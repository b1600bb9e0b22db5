namespace ZalleRen
{
    partial class ZGSelectTextBox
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSelect = new System.Windows.Forms.Panel();
            this.picSelect = new System.Windows.Forms.PictureBox();
            this.pnlClean = new System.Windows.Forms.Panel();
            this.picClean = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox1 = new ZalleRen.ZGTextBox();
            this.pnlSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).BeginInit();
            this.pnlClean.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClean)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSelect
            // 
            this.pnlSelect.Controls.Add(this.picSelect);
            this.pnlSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSelect.Location = new System.Drawing.Point(162, 0);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new System.Drawing.Size(18, 21);
            this.pnlSelect.TabIndex = 0;
            // 
            // picSelect
            // 
            this.picSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSelect.Image = global::ZalleRen.Properties.Resources.iconfont_icontianjia01;
            this.picSelect.Location = new System.Drawing.Point(0, 0);
            this.picSelect.Name = "picSelect";
            this.picSelect.Size = new System.Drawing.Size(18, 21);
            this.picSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSelect.TabIndex = 0;
            this.picSelect.TabStop = false;
            this.picSelect.Click += new System.EventHandler(this.picSelect_Click);
            // 
            // pnlClean
            // 
            this.pnlClean.Controls.Add(this.picClean);
            this.pnlClean.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClean.Location = new System.Drawing.Point(144, 0);
            this.pnlClean.Name = "pnlClean";
            this.pnlClean.Size = new System.Drawing.Size(18, 21);
            this.pnlClean.TabIndex = 1;
            // 
            // picClean
            // 
            this.picClean.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picClean.Image = global::ZalleRen.Properties.Resources.iconfont_delete;
            this.picClean.Location = new System.Drawing.Point(0, 0);
            this.picClean.Name = "picClean";
            this.picClean.Size = new System.Drawing.Size(18, 21);
            this.picClean.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picClean.TabIndex = 1;
            this.picClean.TabStop = false;
            this.picClean.Click += new System.EventHandler(this.picClean_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(144, 21);
            this.panel3.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.FilterChars = null;
            this.textBox1.FormatString = "########0.####";
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.MeasureName = "";
            this.textBox1.Name = "textBox1";
            this.textBox1.NullText = "";
            this.textBox1.Size = new System.Drawing.Size(144, 21);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // ZGSelectTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlClean);
            this.Controls.Add(this.pnlSelect);
            this.MaximumSize = new System.Drawing.Size(0, 21);
            this.MinimumSize = new System.Drawing.Size(180, 21);
            this.Name = "ZGSelectTextBox";
            this.Size = new System.Drawing.Size(180, 21);
            this.pnlSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).EndInit();
            this.pnlClean.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClean)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlSelect;
        private System.Windows.Forms.Panel pnlClean;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picSelect;
        private System.Windows.Forms.PictureBox picClean;
        private ZGTextBox textBox1;

    }
}
