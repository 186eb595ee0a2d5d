/*
 * Drives a set of navigation item controls for the testing page. It rebuilds the items from SN
 * mappings and sets each item's answer, flag and focus marks from response, flag and mapping data.
 * It relays item navigating and reloading events to the view as SN item events carrying the item's
 * mapping. Items are found by item element path, and an update for a path with no matching item is
 * skipped. The mark setters only affect items already added through SetSNMappings or
 * AddSNNavItemCtrl.
 */
using System;

using ETestPlatform.Biz.Model;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation {
  public class TestingPageNavViewController {
    ITestingPageNavView viewTestingPageNav;
    /// <summary>
    /// The item set's events are wired here, so it must not be null, and the view receives every
    /// navigation or reload that any item raises.
    /// </summary>
    public TestingPageNavViewController(ITestingPageNavView testingPageNavView, ISNNavItemCtrlSet snNavItems) {
      this.viewTestingPageNav = testingPageNavView;
      this.snNavItems = snNavItems;
      this.snNavItems.SNNavItemNavigating += new EventHandler<SNNavItemNavigatingEventArgs>(snNavItems_SNNavItemNavigating);
      this.snNavItems.SNNavItemReloading += new EventHandler<SNNavItemNavigatingEventArgs>(snNavItems_SNNavItemReloading);
    }
    void snNavItems_SNNavItemReloading(object sender, SNNavItemNavigatingEventArgs e) {
      // Reloading is forwarded with the same event args type as navigating, so the view tells them
      // apart only by which of its handlers is called.
      this.viewTestingPageNav.OnSNItemReloading(sender, new SNItemNavigatingEventArgs(e.SNNavItem.SNMapping));
    }
    void snNavItems_SNNavItemNavigating(object sender, SNNavItemNavigatingEventArgs e) {
      this.viewTestingPageNav.OnSNItemNavigating(sender, new SNItemNavigatingEventArgs(e.SNNavItem.SNMapping));
    }

    #region SetSNMappings
    /// <summary>
    /// Clears existing items before adding, so calling it again replaces the items rather than
    /// appending. Each mapping yields one item, in collection order.
    /// </summary>
    public void SetSNMappings(ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping.ISNMappingCollection snMappings) {
      snNavItems.ClearSNNavItems();
      // The foreach casts each element to SNMapping, so an element of another type throws
      // InvalidCastException.
      foreach (ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping.SNMapping snMapping in snMappings) {
        this.snNavItems.AddSNNavItem(snMapping);
      }
    }
    #endregion

    #region SetAnswerState
    public void SetAnswerState(ETestPlatform.Biz.Model.Paper.Response.PageResponseEntry pageResponseEntry) {
      // The entry's item, sub-item and interaction together form the path used to find the
      // matching nav item.
      ISNNavItemCtrl snNavItem = this.snNavItems.GetSNNavItemByPath(new Biz.Model.Item.Element.ItemElementPath(pageResponseEntry.Item, pageResponseEntry.SubItem, pageResponseEntry.Interaction));
      if (snNavItem == null) return;
      // The mark depends on whether the entry's answer counts as answered, not on the entry merely
      // existing.
      snNavItem.AnswerState = ETestPlatform.Biz.Model.Paper.Response.ResponseAnswerBase.IsAnswered(pageResponseEntry.Answer);
    }
    /// <summary>
    /// Overload for aggregated stats: the path comes from the stat's key, and the answered status
    /// is judged on the whole stat.
    /// </summary>
    public void SetAnswerState(ETestPlatform.Biz.Model.Paper.Response.PageResponseEntryStat pageResponseEntryStat) {
      ETestPlatform.Biz.Model.Paper.Response.PageResponseEntryKey pageResponseEntryKey = pageResponseEntryStat.Key;
      ISNNavItemCtrl snNavItem = this.snNavItems.GetSNNavItemByPath(new Biz.Model.Item.Element.ItemElementPath(pageResponseEntryKey.Item, pageResponseEntryKey.SubItem, pageResponseEntryKey.Interaction));
      if (snNavItem == null) return;
      snNavItem.AnswerState = ETestPlatform.Biz.Model.Paper.Response.PageResponseEntryStat.IsAnswered(pageResponseEntryStat);
    }
    public void ClearAnswerState() {
      foreach (ISNNavItemCtrl snNavItem in this.snNavItems.EnumSNNavItems()) {
        snNavItem.AnswerState = false;
      }
    }
    #endregion

    #region SetFlagState
    public void SetFlagState(ETestPlatform.Biz.Model.Paper.Flag.PageFlagEntry pageFlagEntry) {
      ISNNavItemCtrl snNavItem = this.snNavItems.GetSNNavItemByPath(pageFlagEntry.ItemElementPath);
      if (snNavItem == null) return;
      snNavItem.FlagState = ETestPlatform.Biz.Model.Paper.Flag.PageFlagEntry.IsFlagging(pageFlagEntry);
    }
    public void ClearFlagState() {
      foreach (ISNNavItemCtrl snNavItem in this.snNavItems.EnumSNNavItems()) {
        snNavItem.FlagState = false;
      }
    }
    #endregion

    #region SetFocusState
    /// <summary>
    /// Only turns focus on, never off, so focus builds up across calls until ClearFocusStates
    /// resets it.
    /// </summary>
    public void SetFocusState(ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping.SNMapping snMapping) {
      ISNNavItemCtrl snNavItem = this.snNavItems.GetSNNavItemByPath(snMapping.ItemElementPath);
      if (snNavItem == null) return;
      snNavItem.FocusState = true;
    }
    /// <summary>
    /// Several items can end up focused at once, one for each mapping that has a matching item.
    /// </summary>
    public void SetFocusStates(ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping.ISNMappingCollection snMappings) {
      foreach (ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping.SNMapping snMapping in snMappings) {
        this.SetFocusState(snMapping);
      }
    }
    public void ClearFocusStates() {
      foreach (ISNNavItemCtrl snNavItem in this.snNavItems.EnumSNNavItems()) {
        snNavItem.FocusState = false;
      }
    }
    #endregion

    #region Control Manager
    public void ClearSNNavItemCtrls() {
      this.snNavItems.ClearSNNavItems();
    }

    /// <summary>
    /// Adds one item and sets all three marks in one step, returning the control. Unlike
    /// SetSNMappings, it does not clear existing items first.
    /// </summary>
    public ISNNavItemCtrl AddSNNavItemCtrl(ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping.SNMapping snMapping, bool answerState, bool flagState, bool focusState) {
      ISNNavItemCtrl navCtrl = this.snNavItems.AddSNNavItem(snMapping);
      navCtrl.AnswerState = answerState;
      navCtrl.FlagState = flagState;
      navCtrl.FocusState = focusState;
      return navCtrl;
    }
    #endregion

    ISNNavItemCtrlSet snNavItems;
  }
}
