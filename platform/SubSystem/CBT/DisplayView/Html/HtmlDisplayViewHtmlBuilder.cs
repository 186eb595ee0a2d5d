namespace ETestPlatform.SubSystem.CBT.DisplayView.Html
{
    /// <summary>
    /// HTML 显示视图的页面文本构造器。
    /// </summary>
    public static class HtmlDisplayViewHtmlBuilder
    {
        /// <summary>
        /// 以 head 与 body 元素的文本构造完整的 HTML 页面文本。
        /// </summary>
        /// <param name="headText">head 元素的外部 HTML。</param>
        /// <param name="bodyText">body 元素的外部 HTML。</param>
        /// <returns>"&lt;html&gt;" + head + body + "&lt;/html&gt;"。</returns>
        public static string BuildHtmlText(string headText, string bodyText)
        {
            return "<html>" + headText + bodyText + "</html>";
        }
    }
}
