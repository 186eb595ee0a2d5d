/*
 * Declares an enumerable collection of setting option owners that can also be searched by SID or
 * asked for its first owner.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option
{
    using System.Collections.Generic;

    public interface ISettingOptionOwnerCollection : IEnumerable<ISettingOptionOwner>
    {
        ISettingOptionOwner GetSettingOptionOwnerBySID(string settingOptionOwnerSID);
        ISettingOptionOwner GetFirstSettingOptionOwner();
    }
}
