namespace ETestPlatform.Biz.Model.Item.Source
{
    /// <summary>
    /// 项来源。
    /// </summary>
    public interface IItemSource
    {
        /// <summary>
        /// 按项标识取得项。
        /// </summary>
        /// <param name="sid">项标识。</param>
        /// <returns>对应的项。</returns>
        Item GetItemBySID(string sid);
    }
}
