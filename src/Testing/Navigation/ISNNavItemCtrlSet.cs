/*
 * Declares a container of navigation item controls: one control is added per SN mapping and
 * returned, and controls can be counted, enumerated, found by item element path or cleared
 * together. The set carries its own width and height and raises navigating and reloading events
 * that share one argument type.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using Biz.Model.Item.Element;
    using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;
    using System;
    using System.Collections.Generic;

    public interface ISNNavItemCtrlSet
    {
        event EventHandler<SNNavItemNavigatingEventArgs> SNNavItemNavigating;
        event EventHandler<SNNavItemNavigatingEventArgs> SNNavItemReloading;

        int SNNavItemCtrlSetWidth { get; set; }
        int SNNavItemCtrlSetHeight { get; set; }

        void ClearSNNavItems();
        ISNNavItemCtrl AddSNNavItem(SNMapping snMapping);
        int GetSNNavItemCount();
        ISNNavItemCtrl GetSNNavItemByPath(ItemElementPath itemElementPath);
        IEnumerable<ISNNavItemCtrl> EnumSNNavItems();
    }
}
