namespace ETestPlatform.SubSystem.CBT.Model.DisplayView.Source
{
    /// <summary>
    /// 显示视图数据源。
    /// </summary>
    public class DisplayViewDataSourceBase
    {
    }
}
