/*
 * A list of setting option owners with lookup by SID and access to the first owner.
 */
using System;
using System.Collections.Generic;

namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option {
  public class SettingOptionOwnerList : List<ISettingOptionOwner>, ISettingOptionOwnerCollection {
    public SettingOptionOwnerList() 
      : base() {

    }
    #region ISettingOptionOwnerCollection Members

    public ISettingOptionOwner GetSettingOptionOwnerBySID(string settingOptionOwnerSID) {
      // Returns the first owner whose SID matches exactly (ordinal, case-sensitive), or null when
      // none does.
      return this.Find(delegate(ISettingOptionOwner item) { return String.Equals(item.GetSettingOptionOwnerSID(), settingOptionOwnerSID); });
    }

    public ISettingOptionOwner GetFirstSettingOptionOwner() {
      // Gives null on an empty list instead of an index exception.
      return this.Count > 0 ? this[0] : null;
    }

    #endregion
  }
}
