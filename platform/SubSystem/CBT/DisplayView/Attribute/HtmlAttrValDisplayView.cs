/*
 * Turns an attribute value into two things a browser-based view can load. One is a standalone
 * UTF-8 HTML file whose body is the value's text. The other is a JSON object of the value's
 * resource table. Each call to GetTempAttrValDisplayViewFilePath writes a new file in the temp
 * folder and returns its path, and nothing here deletes it. The text is inserted without escaping,
 * so it has to be HTML already.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;

using ETestPlatform.SubSystem.CBT.DisplayView.Html;
using ETestPlatform.SubSystem.CBT.Model.Attribute.Value;

namespace ETestPlatform.SubSystem.CBT.DisplayView.Attribute
{
    /// <summary>
    /// 属性值的 HTML 显示视图：把属性值写成临时 HTML 页面，并提供其资源表的 JSON 文本。
    /// </summary>
    public class HtmlAttrValDisplayView
    {
        #region 常量
        /// <summary>
        /// 页面的 head 元素，声明 UTF-8 编码。
        /// </summary>
        private const string HEAD_TEXT = "<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /></head>";
        #endregion

        #region 字段
        private IAttributeValue attributeValue;
        #endregion

        #region 构造函数
        /// <summary>
        /// 以属性值初始化。
        /// </summary>
        /// <param name="attributeValue">要显示的属性值。</param>
        public HtmlAttrValDisplayView(IAttributeValue attributeValue)
        {
            this.attributeValue = attributeValue;
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 把以属性值文本为 body 的 HTML 页面（UTF-8）写入新的临时文件。
        /// </summary>
        /// <returns>临时 HTML 文件的路径。</returns>
        public string GetTempAttrValDisplayViewFilePath()
        {
            // The "N" format gives 32 hex digits with no dashes, so each call gets its own file
            // name.
            string filePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");
            string htmlText = HtmlDisplayViewHtmlBuilder.BuildHtmlText(
                HEAD_TEXT, "<body>" + this.attributeValue.GetText() + "</body>");

            // Encoding.UTF8 writes a byte-order mark, and HEAD_TEXT also declares utf-8, so
            // readers take the file as UTF-8.
            File.WriteAllText(filePath, htmlText, Encoding.UTF8);

            return filePath;
        }

        /// <summary>
        /// 取得资源表的 JSON 文本：{"资源标识":"资源文件路径",...}。
        /// </summary>
        /// <returns>资源表的 JSON 文本。</returns>
        public string GetResSIDResPathTableText()
        {
            IDictionary<string, string> resources = this.attributeValue.GetResources();
            // Copies the table into a concrete Dictionary before serializing. A null resource
            // table stays null and serializes as the JSON text null.
            Dictionary<string, string> table = (resources == null) ? null : new Dictionary<string, string>(resources);

            return new JavaScriptSerializer().Serialize(table);
        }
        #endregion
    }
}
