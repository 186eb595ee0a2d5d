/*
 * Describes the SetQuestionImage call for the display page, handing the InvokeFunction base that
 * name and the resource SID to path table JSON.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Display.Attribute
{
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Function;

    /// <summary>
    /// 设置属性值页面中的图片（参数为资源SID→资源路径表的JSON）。
    /// </summary>
    public class SetQuestionImageInvokeFunction : InvokeFunction
    {
        public SetQuestionImageInvokeFunction(string resSIDResPathTable)
            : base("SetQuestionImage", resSIDResPathTable)
        {
        }
    }
}
