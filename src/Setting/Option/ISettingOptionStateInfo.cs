/*
 * Declares two text accessors for a setting option state: its display text and its description.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option
{
    public interface ISettingOptionStateInfo
    {
        string GetSettingOptionStateText();
        string GetSettingOptionStateDesc();
    }
}
