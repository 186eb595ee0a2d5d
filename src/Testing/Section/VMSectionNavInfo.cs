/*
 * View model for one section entry whose identity is SectionSID alone: Equals and GetHashCode
 * ignore SectionName and SectionNavTag, so two instances with the same SID compare equal and hash
 * alike. Only SectionNavTag can be changed from outside; the SID and the name are set at
 * construction or by subclasses.
 */
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Section
{
    public class VMSectionNavInfo
    {
        public VMSectionNavInfo(string sectionSID, string sectionName, object sectionNavTag)
        {
            this.SectionSID = sectionSID;
            this.SectionName = sectionName;
            this.SectionNavTag = sectionNavTag;
        }

        public string SectionSID
        {
            get;
            protected set;
        }

        public string SectionName
        {
            get;
            protected set;
        }

        public object SectionNavTag
        {
            get;
            set;
        }

        #region overrides
        public override int GetHashCode()
        {
            return this.SectionSID.GetHashCode();
        }
        #endregion

        #region overrides
        public override bool Equals(Object obj)
        {
            return obj != null && obj is VMSectionNavInfo && string.Equals(this.SectionSID, (obj as VMSectionNavInfo).SectionSID);
        }
        #endregion
    }
}
