/*
 * Drives a tree list through the proxy. It builds a root and a child that carries a tag, and sets
 * a cell by column name. It then reads the focused node and its tag as two different types, and
 * clears the tree.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using ETestPlatform.SubSystem.CBT.Presentation.DX;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Common
{
    public class DXTreeListProxyTests
    {
        [Fact]
        public void AppendSetValueFocusAndClear()
        {
            TreeList treeList = new TreeList();
            TreeListColumn name = new TreeListColumn { Name = "colName" };
            TreeListColumn score = new TreeListColumn { Name = "colScore" };
            treeList.Columns.Add(name);
            treeList.Columns.Add(score);
            DXTreeListProxy proxy = new DXTreeListProxy(treeList);

            TreeListNode root = proxy.AppendNode();
            TreeListNode child = proxy.AppendNodeWithTag("tag-1", root);
            // The proxy takes the column name, so "colScore" must match the Name given to the
            // column above.
            proxy.SetNodeValue(child, "colScore", 90);
            // A null node must be accepted without an exception; nothing else changes.
            proxy.SetNodeValue(null, "colScore", 1);

            Assert.Same(root, treeList.Nodes[0]);
            Assert.Same(child, root.Nodes[0]);
            // Only the named column receives the value, so the name column of the same node stays
            // null.
            Assert.Equal(90, child.GetValue(score));
            Assert.Null(child.GetValue(name));

            // With no node focused, the tag lookup gives null instead of throwing.
            Assert.Null(proxy.GetFocusedNodeTag<string>());
            treeList.FocusedNode = child;
            Assert.Same(child, proxy.GetFocusedNode());
            Assert.Equal("tag-1", proxy.GetFocusedNodeTag<string>());
            // The focused node's tag is a string, so asking for an int gives the default 0 rather
            // than a cast error.
            Assert.Equal(0, proxy.GetFocusedNodeTag<int>());

            proxy.ClearNodes();
            Assert.Empty(treeList.Nodes);
        }
    }
}
