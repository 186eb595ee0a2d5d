// Stand-in for the DevExpress tree list node: a WinForms TreeNode that keeps one value per column
// and shows the value of its tree's first column as its text.
namespace DevExpress.XtraTreeList.Nodes
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraTreeList.Columns;

    /// <summary>
    /// 树列表的节点。
    /// </summary>
    public class TreeListNode : TreeNode
    {
        private readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();

        /// <summary>
        /// 设置节点在某列的值。
        /// </summary>
        public void SetValue(TreeListColumn column, object value)
        {
            this.values[column] = value;
            this.UpdateText();
        }

        /// <summary>
        /// 获取节点在某列的值；未设置时为 null。
        /// </summary>
        public object GetValue(TreeListColumn column)
        {
            object value;
            return this.values.TryGetValue(column, out value) ? value : null;
        }

        /// <summary>
        /// 以树的第一列的值作为节点文本。
        /// </summary>
        internal void UpdateText()
        {
            TreeList treeList = this.TreeView as TreeList;
            if (treeList != null && treeList.Columns.Count > 0)
            {
                object value = this.GetValue(treeList.Columns[0]);
                this.Text = value == null ? string.Empty : value.ToString();
            }
        }
    }
}
