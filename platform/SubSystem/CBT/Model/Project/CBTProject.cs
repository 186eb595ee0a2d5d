namespace ETestPlatform.SubSystem.CBT.Model.Project
{
    /// <summary>
    /// CBT 考试项目。
    /// </summary>
    public class CBTProject
    {
        #region 字段
        private string name;
        #endregion

        #region 构造函数
        /// <summary>
        /// 以项目名称初始化。
        /// </summary>
        /// <param name="name">项目名称。</param>
        public CBTProject(string name)
        {
            this.name = name;
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 取得项目名称。
        /// </summary>
        /// <returns>项目名称。</returns>
        public string GetName()
        {
            return this.name;
        }
        #endregion
    }
}
