/*
 * Declares a view that is given a collection of setting options and their owner, and can clear its
 * custom content.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option
{
    public interface ISettingOptionsView
    {
        void SetSettingOptions(ISettingOptionCollection settingOptions);
        void SetSettingOptionOwner(ISettingOptionOwner settingOptionOwner);
        void ClearCustomView();
    }
}
