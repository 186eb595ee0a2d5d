/*
 * Event data carrying one UISectionSheet, given at construction. Handlers read it through
 * UISectionSheet, and only derived classes can replace it through the protected setter.
 */
using ETestPlatform.Biz.Model.Paper.SectionSheet.UI;
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.UISectionSheet
{
    public class TRUISectionSheetNavigatingEventArgs : EventArgs
    {
        /// <summary>
        /// 内部UI
        /// </summary>
        private ETestPlatform.Biz.Model.Paper.SectionSheet.UI.UISectionSheet innerUISectionSheet;

        /// <summary>
        /// The type is written fully qualified because the simple name UISectionSheet would resolve
        /// to this file's namespace.
        /// </summary>
        public TRUISectionSheetNavigatingEventArgs(ETestPlatform.Biz.Model.Paper.SectionSheet.UI.UISectionSheet uiSectionSheet)
        {
            this.UISectionSheet = uiSectionSheet;
        }

        public ETestPlatform.Biz.Model.Paper.SectionSheet.UI.UISectionSheet UISectionSheet
        {
            get { return this.innerUISectionSheet; }
            protected set { this.innerUISectionSheet = value; }
        }
    }
}
