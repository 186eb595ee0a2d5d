/*
 * Event data carrying one ISNNavItemCtrl, set at construction. The protected setter lets only
 * derived classes replace it.
 */
using ETestPlatform.Biz.Model.Paper.SectionSheet.UI;
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public class SNNavItemNavigatingEventArgs : EventArgs
    {
        private ISNNavItemCtrl snNavItem;

        public SNNavItemNavigatingEventArgs(ISNNavItemCtrl snNavItem)
        {
            this.SNNavItem = snNavItem;
        }

        public ISNNavItemCtrl SNNavItem
        {
            get { return this.snNavItem; }
            protected set { this.snNavItem = value; }
        }
    }
}
