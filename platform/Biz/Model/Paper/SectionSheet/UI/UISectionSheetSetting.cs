/*
 * Carries the icon resource name for a section sheet, set once at construction. No check is made,
 * so null is accepted.
 */
namespace ETestPlatform.Biz.Model.Paper.SectionSheet.UI
{
    /// <summary>
    /// 界面段表设置。
    /// </summary>
    public class UISectionSheetSetting
    {
        #region 构造函数
        /// <summary>
        /// 以图标资源名初始化。
        /// </summary>
        /// <param name="iconResName">图标资源名。</param>
        public UISectionSheetSetting(string iconResName)
        {
            this.IconResName = iconResName;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 图标资源名。
        /// </summary>
        public string IconResName
        {
            get;
            protected set;
        }
        #endregion
    }
}
