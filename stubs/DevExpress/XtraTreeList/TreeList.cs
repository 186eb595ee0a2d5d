// Stand-in for the DevExpress TreeList: a WinForms TreeView of TreeListNodes with named columns,
// whose focused node is the selected node.
namespace DevExpress.XtraTreeList
{
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;

    /// <summary>
    /// 树列表的列集合。
    /// </summary>
    public class TreeListColumnCollection : OwnedCollection<TreeListColumn>
    {
        /// <summary>
        /// 按名称查找列；没有时为 null。
        /// </summary>
        public TreeListColumn ColumnByName(string name)
        {
            foreach (TreeListColumn column in this)
            {
                if (string.Equals(column.Name, name))
                {
                    return column;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// 树列表控件。
    /// </summary>
    public class TreeList : TreeView
    {
        public TreeList()
        {
            this.Columns = new TreeListColumnCollection();
        }

        /// <summary>
        /// 获取列。
        /// </summary>
        public TreeListColumnCollection Columns { get; private set; }

        /// <summary>
        /// 获取或设置焦点节点（选中的节点）。
        /// </summary>
        public TreeListNode FocusedNode
        {
            get { return this.SelectedNode as TreeListNode; }
            set { this.SelectedNode = value; }
        }

        /// <summary>
        /// 在父节点下（父节点为 null 时在根下）追加节点。
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode();
            if (parentNode == null)
            {
                this.Nodes.Add(node);
            }
            else
            {
                parentNode.Nodes.Add(node);
            }

            return node;
        }

        /// <summary>
        /// 追加带附加数据的节点。
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode node = this.AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }
    }
}
