/*
 * Defines the setting-option model that a settings view binds to. Each option has name, text and
 * description info, a current state, and a collection of operations, each with a name, text, and
 * enabled and visible flags. Options run operations by name and can raise
 * SettingOptionStateChanged, and an owner supplies a collection that looks options up by name.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option
{
    using System;
    using System.Collections.Generic;
    using ETestPlatform.SubSystem.CBT.Model.Testing;

    public interface ISettingOption
    {
        event EventHandler SettingOptionStateChanged;

        ISettingOptionInfo GetSettingOptionInfo();
        ISettingOptionStateInfo GetCurrentSettingOptionStateInfo();
        ISettingOptionOperationCollection GetSettingOptionOperations();

        /// <summary>
        /// Takes an operation name; the navigation bar view passes the clicked item's name here,
        /// which it set from GetSettingOptionOperateName.
        /// </summary>
        bool ExecuteSettingOptionOperate(string operateName);

        void NotifySettingOptionStateChanged();
    }

    public interface ISettingOptionCollection : IEnumerable<ISettingOption>
    {
        ISettingOption GetSettingOptionByName(string settingOptionName);
    }

    public interface ISettingOptionInfo
    {
        string GetSettingOptionName();
        string GetSettingOptionText();
        string GetSettingOptionDesc();
    }

    public interface ISettingOptionOperation
    {
        string GetSettingOptionOperateName();
        string GetSettingOptionOperateText();

        bool GetSettingOptionOperateEnable();
        bool GetSettingOptionOperateVisible();
    }

    public interface ISettingOptionOperationCollection : IEnumerable<ISettingOptionOperation>
    {
        ISettingOptionOperation GetSettingOptionOperationByName(string settingOptionOperationName);
    }

    public interface ISettingOptionOwner
    {
        CBTTestingOpenBase GetSettingOption();
        string GetSettingOptionOwnerSID();
        ISettingOptionCollection GetSettingOptions();
    }
}
