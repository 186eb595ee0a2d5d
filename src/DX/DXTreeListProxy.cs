/*
 * Wraps one DevExpress TreeList so callers can add nodes, set cells by column name and read the
 * focused node's tag without using the control directly. Nodes are appended with null cell data,
 * then filled one column at a time through SetNodeValue.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace ETestPlatform.SubSystem.CBT.Presentation.DX
{
    public class DXTreeListProxy
    {
        private TreeList treeList;

        public DXTreeListProxy(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public TreeListNode AppendNode(TreeListNode parentNode = null)
        {
            // A null parentNode appends the node at the root level.
            return treeList.AppendNode(null, parentNode);
        }

        public TreeListNode AppendNodeWithTag(object tag, TreeListNode parentNode = null)
        {
            return treeList.AppendNode(null, parentNode, tag);
        }

        public void SetNodeValue(TreeListNode node, string colName, object value)
        {
            if (node == null) return;
            node.SetValue(treeList.Columns.ColumnByName(colName), value);
        }

        public void ClearNodes()
        {
            treeList.Nodes.Clear();
        }

        public TreeListNode GetFocusedNode()
        {
            return this.treeList.FocusedNode;
        }

        public T GetFocusedNodeTag<T>()
        {
            TreeListNode node = GetFocusedNode();
            if (node == null) return default(T);
            // A tag of another type, or a null tag, yields default(T) instead of a cast exception.
            // For example, GetFocusedNodeTag<string>() on an int tag returns null.
            if (node.Tag is T) return (T)node.Tag;
            return default(T);
        }
    }
}
