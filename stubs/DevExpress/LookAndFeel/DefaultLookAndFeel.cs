// Stand-in for the DevExpress DefaultLookAndFeel component: it joins the container it is given and
// keeps the chosen look-and-feel style.
namespace DevExpress.LookAndFeel
{
    using System.ComponentModel;

    /// <summary>
    /// 外观风格。
    /// </summary>
    public enum LookAndFeelStyle
    {
        /// <summary> 平面风格。 </summary>
        Flat
    }

    /// <summary>
    /// 外观设置。
    /// </summary>
    public class UserLookAndFeel
    {
        /// <summary>
        /// 获取或设置外观风格。
        /// </summary>
        public LookAndFeelStyle Style { get; set; }
    }

    /// <summary>
    /// 默认外观组件。
    /// </summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            this.LookAndFeel = new UserLookAndFeel();
            container.Add(this);
        }

        /// <summary>
        /// 获取外观设置。
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }
    }
}
