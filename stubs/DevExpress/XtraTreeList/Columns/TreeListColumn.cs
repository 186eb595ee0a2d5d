// Stand-in for the DevExpress tree list column: a named column whose values the nodes keep.
namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// 树列表的列。
    /// </summary>
    public class TreeListColumn
    {
        /// <summary>
        /// 获取或设置名称。
        /// </summary>
        public string Name { get; set; }
    }
}
