/*
 * Bundles a script function name with its arguments for the display host to call. Subclasses fix
 * the name and the order of the arguments.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Function
{
    /// <summary>
    /// 宿主调用页面脚本的函数：函数名与参数。
    /// </summary>
    public class InvokeFunction
    {
        private object[] funcParams;

        public InvokeFunction(string name, params object[] funcParams)
        {
            this.Name = name;
            this.funcParams = funcParams;
        }

        public string Name
        {
            get;
            protected set;
        }

        /// <summary>
        /// Returns the stored array itself, so a caller that changes it changes the arguments. A
        /// call with no extra arguments yields an empty array.
        /// </summary>
        public object[] GetParams()
        {
            return this.funcParams;
        }
    }
}
