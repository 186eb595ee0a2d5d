/*
 * A list of setting option operations that can also look up one operation by its name.
 */
using System;
using System.Collections.Generic;

using System.Collections;

namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option {
  public class SettingOptionOperationList : List<ISettingOptionOperation>, ISettingOptionOperationCollection {
    public SettingOptionOperationList()
      : base() {
    }
    public SettingOptionOperationList(IEnumerable<ISettingOptionOperation> collection)
      : base(collection) {
    }

    #region ISettingOptionOperationCollection Members

    public ISettingOptionOperation GetSettingOptionOperationByName(string settingOptionOperationName) {
      // Find returns the first match in list order, or null when none matches. String.Equals
      // compares ordinally and case-sensitively, so names that differ only in case don't match.
      return this.Find(delegate(ISettingOptionOperation item) { return String.Equals(item.GetSettingOptionOperateName(), settingOptionOperationName); });
    }

    #endregion
  }
}
