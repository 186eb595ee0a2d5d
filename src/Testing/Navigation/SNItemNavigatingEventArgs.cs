/*
 * Event data carrying one SNMapping, which is fixed at construction because the setter is private.
 */
using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;
using ETestPlatform.Biz.Model.Paper.SectionSheet.UI;
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public class SNItemNavigatingEventArgs : EventArgs
    {
        private SNMapping snMapping;

        /// <summary>
        /// Handlers can only read this value; it is null if null was passed in.
        /// </summary>
        public SNMapping SNMapping
        {
            get { return this.snMapping; }
            private set { this.snMapping = value; }
        }

        public SNItemNavigatingEventArgs(SNMapping snMapping)
        {
            this.SNMapping = snMapping;
        }
    }
}
