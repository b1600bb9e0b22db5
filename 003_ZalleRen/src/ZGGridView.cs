// A DataGridView whose bound rows can be filtered with a DataView RowFilter expression.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 表格
    /// </summary>
    public class ZGGridView : DataGridView
    {
        private List<string> _MergeColumnNames = new List<string>();
        private Color _MergeColumnHeaderBackColor = SystemColors.Control;

        /// <summary>
        /// 合并表头的列名
        /// </summary>
        public List<string> MergeColumnNames
        {
            get { return _MergeColumnNames; }
            set { _MergeColumnNames = value; }
        }

        /// <summary>
        /// 合并表头的背景色
        /// </summary>
        public Color MergeColumnHeaderBackColor
        {
            get { return _MergeColumnHeaderBackColor; }
            set { _MergeColumnHeaderBackColor = value; }
        }

        /// <summary>
        /// 勾选框一点即提交，按钮读取勾选行时不必先离开该单元格
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            // Only a check box cell in edit mode is committed, so its new value and
            // CellValueChanged arrive right away; text cells still commit when they are left.
            if (CurrentCell is DataGridViewCheckBoxCell && IsCurrentCellInEditMode)
            {
                CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 按条件过滤绑定的数据，空字符串显示全部
        /// </summary>
        /// <param name="filter">DataView.RowFilter 表达式</param>
        public void ResetFilter(string filter)
        {
            // A DataView is filtered directly and a DataTable through its DefaultView. Any other
            // source, such as a list, is left unfiltered without error.
            DataView view = DataSource as DataView;
            if (view == null && DataSource is DataTable)
            {
                // DefaultView is shared, so other controls bound to the same table's default view
                // see the same filter.
                view = ((DataTable)DataSource).DefaultView;
            }
            if (view != null)
            {
                // For example, "Name LIKE 'A%'" keeps only matching rows. An expression DataView
                // cannot parse or evaluate throws here.
                view.RowFilter = filter;
            }
        }
    }
}
