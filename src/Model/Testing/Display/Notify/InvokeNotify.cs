/*
 * The base shape for JSON messages from the page script. Family and FunctionName let a receiver
 * decide which subclass to deserialize into, and the static helpers wrap JavaScriptSerializer.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify
{
    using System.Web.Script.Serialization;

    /// <summary>
    /// 页面脚本向宿主发出的调用通知（JSON）。
    /// Family 标识通知的类别，FunctionName 标识页面调用的函数。
    /// </summary>
    public class InvokeNotify
    {
        public string Family
        {
            get;
            set;
        }

        public string FunctionName
        {
            get;
            set;
        }

        public static InvokeNotify FromJsonToNotify(string json)
        {
            // Reads only the two base properties; any extra fields in the JSON are ignored at this
            // stage.
            return FromJsonToNotify<InvokeNotify>(json);
        }

        public static T FromJsonToNotify<T>(object json)
        {
            // Parses the ToString() text of any object. A null argument throws
            // NullReferenceException before any parsing happens.
            return new JavaScriptSerializer().Deserialize<T>(json.ToString());
        }

        public static string ToJson(object notify)
        {
            return new JavaScriptSerializer().Serialize(notify);
        }
    }
}
