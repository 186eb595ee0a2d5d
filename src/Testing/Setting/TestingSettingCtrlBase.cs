/*
 * Abstract base that implements ITestingSettingView and ITestingComponent by leaving enable and
 * visibility handling to subclasses, such as the button-bound setting control.
 */
using System.CodeDom;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Setting;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Setting
{
    public abstract class TestingSettingCtrlBase : ITestingSettingView, ITestingComponent
    {
        public TestingSettingCtrlBase()
        {
        }

        public abstract void SetEnabled(bool enabled);

        public abstract void SetVisible(bool visible);
    }
}
