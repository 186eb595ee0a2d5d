/*
 * Holds a section sheet's display name and its UI setting, both fixed at construction because the
 * setters are protected. Neither value is checked, so either may be null. The section navigation
 * in the example builds one of these for each section name.
 */
namespace ETestPlatform.Biz.Model.Paper.SectionSheet.UI
{
    /// <summary>
    /// 界面段表：名称及其界面设置。
    /// </summary>
    public class UISectionSheet
    {
        #region 构造函数
        /// <summary>
        /// 以名称和界面设置初始化。
        /// </summary>
        /// <param name="name">段表名称。</param>
        /// <param name="uiSSSetting">界面设置。</param>
        public UISectionSheet(string name, UISectionSheetSetting uiSSSetting)
        {
            this.Name = name;
            this.UISSSetting = uiSSSetting;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 段表名称。
        /// </summary>
        public string Name
        {
            get;
            protected set;
        }

        /// <summary>
        /// 界面设置。
        /// </summary>
        public UISectionSheetSetting UISSSetting
        {
            get;
            protected set;
        }
        #endregion
    }
}
