/*
 * Names a family of timeline resources. The name is set once in the constructor and cannot be
 * changed from outside because the setter is protected.
 */
namespace ETestPlatform.Biz.Model.Paper.Timeline
{
    /// <summary>
    /// 时间轴资源族（如音频、视频）。
    /// </summary>
    public class TimelineResourceFamily
    {
        #region 构造函数
        /// <summary>
        /// 以资源族名称初始化。
        /// </summary>
        /// <param name="name">资源族名称。</param>
        public TimelineResourceFamily(string name)
        {
            this.Name = name;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 资源族名称。
        /// </summary>
        public string Name
        {
            get;
            protected set;
        }
        #endregion
    }
}
