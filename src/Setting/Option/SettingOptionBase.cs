/*
 * Holds setting options keyed by the name their info object reports, and gives a base for simple
 * options that keep a state object and a name-to-operation table which subclasses fill. Callers
 * read options back by name or enumerate them. Each option's operations are read through a fresh
 * list built from its table.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option {
  public class SettingOptionDictionary : Dictionary<string, ISettingOption>, ISettingOptionCollection {
    #region ISettingOptionCollection Members
    public SettingOptionDictionary() : base() {
    }
    public void AddSettingOption(ISettingOption settingOption) {
      // Dictionary.Add throws ArgumentException on a duplicate key, so two options reporting the
      // same name cannot both be added.
      this.Add(settingOption.GetSettingOptionInfo().GetSettingOptionName(), settingOption);
    }

    public ISettingOption GetSettingOptionByName(string settingOptionName) {
      // Returns null for an unknown name instead of throwing KeyNotFoundException.
      return this.ContainsKey(settingOptionName) ? this[settingOptionName] : null;
    }
    /// <summary>
    /// Hides the base enumerator so foreach over this type yields options, not key/value pairs.
    /// Code holding it as a Dictionary still gets pairs.
    /// </summary>
    public new IEnumerator<ISettingOption> GetEnumerator() {
      return this.Values.GetEnumerator();
    }
    #endregion
  }

  public abstract class SimpleSettingOptionBase : ISettingOption {
    public abstract ISettingOptionInfo GetSettingOptionInfo();
    public abstract bool ExecuteSettingOptionOperate(string operateName);

    public SimpleSettingOptionBase() {
      settingOptionStateInfo = new SimpleSettingOptionStateInfo();
      this.settingOptionOperations = new Dictionary<string, SimpleSettingOptionOperation>(); ;
    }

    public event EventHandler SettingOptionStateChanged;
    /// <summary>
    /// Raises the event with the caller's sender rather than this.
    /// </summary>
    protected void OnSettingOptionStateChanged(object sender, EventArgs e) {
      if (this.SettingOptionStateChanged != null) {
        this.SettingOptionStateChanged(sender, e);
      }
    }
    
    public ISettingOptionStateInfo GetCurrentSettingOptionStateInfo() {
      return this.settingOptionStateInfo;
    }

    public ISettingOptionOperationCollection GetSettingOptionOperations() {
      // Builds a new list on each call, so adding or removing entries in the returned collection
      // leaves the stored table unchanged.
      return new SettingOptionOperationList(this.settingOptionOperations.Values);
    }
    public abstract void NotifySettingOptionStateChanged();

    protected SimpleSettingOptionStateInfo settingOptionStateInfo;
    protected Dictionary<string, SimpleSettingOptionOperation> settingOptionOperations;

  }
}
