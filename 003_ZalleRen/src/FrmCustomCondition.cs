// The 自定义 dialog of FrmGridFilter. The user picks an operator and a value for one column;
// GetFilterStr turns them into a DataView RowFilter expression.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 自定义过滤条件
    /// </summary>
    public class FrmCustomCondition : Form
    {
        /// <summary>
        /// Put into the filter text exactly as given.
        /// </summary>
        private readonly string columnName;
        /// <summary>
        /// Compared against type names such as "String" or "Int32"; it chooses the operator list
        /// and whether the value is quoted.
        /// </summary>
        private readonly string dataTypeName;
        private Label lblColumn;
        private ComboBox cboOperator;
        private TextBox txtValue;
        private Button btnOK;
        private Button btnCancel;

        /// <param name="columnName">过滤的列名</param>
        /// <param name="dataTypeName">列的数据类型名，如 String、Int32、Decimal、DateTime</param>
        public FrmCustomCondition(string columnName, string dataTypeName)
        {
            this.columnName = columnName;
            this.dataTypeName = dataTypeName;
            InitializeComponent();
            lblColumn.Text = columnName;
            // GetFilterStr matches on these texts, so a renamed item falls through to the equals
            // case.
            cboOperator.Items.AddRange(new object[] { "等于", "不等于", "大于", "大于等于", "小于", "小于等于" });
            // Text matching only makes sense on text columns.
            if (dataTypeName == "String")
            {
                cboOperator.Items.AddRange(new object[] { "包含", "不包含", "开头是", "结尾是" });
            }
            // The list is DropDownList, so its Text is always one of the items; index 0 makes
            // equals the default.
            cboOperator.SelectedIndex = 0;
        }

        /// <summary>
        /// 过滤条件，如 name = 'abc'、qty >= 10、name like '%abc%'
        /// </summary>
        public string GetFilterStr()
        {
            string value = txtValue.Text.Trim();
            // Quotes are doubled, and [, % and * are wrapped in brackets so LIKE treats them as
            // plain characters; [ goes first so brackets added later stay as they are. For example
            // "50%" gives name like '%50[%]%'.
            string like = value.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            switch (cboOperator.Text)
            {
                case "不等于":
                    return columnName + " <> " + Literal(value);
                case "大于":
                    return columnName + " > " + Literal(value);
                case "大于等于":
                    return columnName + " >= " + Literal(value);
                case "小于":
                    return columnName + " < " + Literal(value);
                case "小于等于":
                    return columnName + " <= " + Literal(value);
                case "包含":
                    return columnName + " like '%" + like + "%'";
                case "不包含":
                    return columnName + " not like '%" + like + "%'";
                case "开头是":
                    return columnName + " like '" + like + "%'";
                case "结尾是":
                    return columnName + " like '%" + like + "'";
                // Equals, and any other text.
                default:
                    return columnName + " = " + Literal(value);
            }
        }

        /// <summary>
        /// Numbers go in as they are; text, dates and booleans are quoted.
        /// </summary>
        private string Literal(string value)
        {
            if (dataTypeName == "Int16" || dataTypeName == "Int32" || dataTypeName == "Int64"
                || dataTypeName == "Decimal" || dataTypeName == "Double" || dataTypeName == "Single")
            {
                // Numeric columns get the text unquoted, for example qty >= 10.
                return value;
            }
            // All other columns are quoted with inner quotes doubled, so a'b becomes 'a''b'.
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// The OK button carries DialogResult.OK and is the AcceptButton, so Enter closes the
        /// dialog with OK before the caller reads GetFilterStr.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblColumn = new Label();
            this.cboOperator = new ComboBox();
            this.txtValue = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblColumn
            // 
            this.lblColumn.AutoSize = true;
            this.lblColumn.Location = new Point(12, 18);
            this.lblColumn.Name = "lblColumn";
            // 
            // cboOperator
            // 
            this.cboOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOperator.Location = new Point(12, 42);
            this.cboOperator.Name = "cboOperator";
            this.cboOperator.Size = new Size(100, 20);
            this.cboOperator.TabIndex = 0;
            // 
            // txtValue
            // 
            this.txtValue.Location = new Point(120, 42);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(190, 21);
            this.txtValue.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(154, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(235, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // FrmCustomCondition
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 118);
            this.Controls.Add(this.lblColumn);
            this.Controls.Add(this.cboOperator);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCustomCondition";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "自定义条件";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
