/*
 * Moves page flag state between the host and the page as JSON tagged with the family PageFlag.
 * MakePageFlagEntries turns the flat PageFlagItem list from the page into a PageFlagEntryList,
 * building an ItemElementPath from each item's Item, SubItem and Interaction. MakePageFlagItems
 * goes the other way, turning any entry collection into a list that is ready to serialize.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify
{
    using System.Collections.Generic;

    using ETestPlatform.Biz.Model.Item.Element;
    using ETestPlatform.Biz.Model.Paper.Flag;

    /// <summary>
    /// 页面标记的调用通知。
    /// </summary>
    public class PageFlagInvokeNotify : InvokeNotify
    {
        private const string FamilyName = "PageFlag";

        /// <summary>
        /// The property names double as the JSON keys that JavaScriptSerializer matches, so
        /// renaming one changes the wire format.
        /// </summary>
        public class PageFlagItem
        {
            public string Item
            {
                get;
                set;
            }

            public string SubItem
            {
                get;
                set;
            }

            public string Interaction
            {
                get;
                set;
            }

            public bool Flag
            {
                get;
                set;
            }
        }

        public PageFlagInvokeNotify()
        {
            // Setting the family here gives both deserialized and hand-built notifies the value
            // PageFlag, unless the JSON supplies another Family. JavaScriptSerializer also needs
            // this parameterless constructor.
            this.Family = FamilyName;
        }

        public PageFlagInvokeNotify(List<PageFlagItem> pageFlagItems)
            : this()
        {
            this.PageFlagItems = pageFlagItems;
        }

        public List<PageFlagItem> PageFlagItems
        {
            get;
            set;
        }

        public static bool MatchInvokeNotify(string family)
        {
            // This is an exact, case-sensitive comparison, so a null family or "pageflag" returns
            // false.
            return string.Equals(family, FamilyName);
        }

        public static PageFlagEntryList MakePageFlagEntries(List<PageFlagItem> pageFlagItems)
        {
            PageFlagEntryList pageFlagEntries = new PageFlagEntryList();
            // A null list, such as when the JSON omits PageFlagItems, yields an empty entry list
            // rather than null.
            if (pageFlagItems != null)
            {
                foreach (PageFlagItem item in pageFlagItems)
                {
                    pageFlagEntries.Add(new PageFlagEntry(
                        new ItemElementPath(item.Item, item.SubItem, item.Interaction), item.Flag));
                }
            }
            return pageFlagEntries;
        }

        public static List<PageFlagItem> MakePageFlagItems(IPageFlagEntryCollection pageFlagEntries)
        {
            List<PageFlagItem> pageFlagItems = new List<PageFlagItem>();
            // Entries are converted in order, one item per entry. A null collection throws once
            // enumeration starts, and an empty collection gives an empty list.
            foreach (PageFlagEntry entry in pageFlagEntries)
            {
                pageFlagItems.Add(new PageFlagItem
                {
                    Item = entry.ItemElementPath.Item,
                    SubItem = entry.ItemElementPath.SubItem,
                    Interaction = entry.ItemElementPath.Interaction,
                    Flag = entry.Flag
                });
            }
            return pageFlagItems;
        }
    }
}
