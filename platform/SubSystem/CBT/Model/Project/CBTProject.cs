namespace ETestPlatform.SubSystem.CBT.Model.Project
{
    /// <summary>
    /// CBT 考试项目。
    /// </summary>
    public class CBTProject
    {
        #region 构造函数
        /// <summary>
        /// 以项目名称初始化。
        /// </summary>
        /// <param name="name">项目名称。</param>
        public CBTProject(string name)
        {
            this.Name = name;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 项目名称。
        /// </summary>
        public string Name
        {
            get;
            protected set;
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 取得项目名称。
        /// </summary>
        /// <returns>项目名称。</returns>
        public string GetName()
        {
            return this.Name;
        }
        #endregion
    }
}
