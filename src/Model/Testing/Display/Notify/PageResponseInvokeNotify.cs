/*
 * Moves page answers between the host and the page as JSON tagged with the family PageResponse.
 * MakePageResponseEntries turns the page's flat PageResponseItem list into a
 * PageResponseEntryList, wrapping each answer text in a ResponseAnswerBase. MakePageResponseItems
 * flattens any entry collection back into items, taking each answer's Text, so the result can be
 * serialized for the page.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify
{
    using System.Collections.Generic;

    using ETestPlatform.Biz.Model.Paper.Response;

    /// <summary>
    /// 页面作答的调用通知。
    /// </summary>
    public class PageResponseInvokeNotify : InvokeNotify
    {
        private const string FamilyName = "PageResponse";

        /// <summary>
        /// The property names are the JSON keys. Answer is plain text here, and only the entry side
        /// wraps it in an answer object.
        /// </summary>
        public class PageResponseItem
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

            public string Answer
            {
                get;
                set;
            }
        }

        public PageResponseInvokeNotify()
        {
            // Setting the family here gives every notify the value PageResponse unless the
            // deserialized JSON sets Family itself. JavaScriptSerializer also relies on this
            // parameterless constructor.
            this.Family = FamilyName;
        }

        public PageResponseInvokeNotify(List<PageResponseItem> pageResponseItems)
            : this()
        {
            this.PageResponseItems = pageResponseItems;
        }

        public List<PageResponseItem> PageResponseItems
        {
            get;
            set;
        }

        public static bool MatchInvokeNotify(string family)
        {
            // This is an exact, case-sensitive comparison, and a null family returns false.
            return string.Equals(family, FamilyName);
        }

        public static PageResponseEntryList MakePageResponseEntries(List<PageResponseItem> pageResponseItems)
        {
            PageResponseEntryList pageResponseEntries = new PageResponseEntryList();
            // If the JSON omits the list, the result is an empty entry list rather than null.
            if (pageResponseItems != null)
            {
                foreach (PageResponseItem item in pageResponseItems)
                {
                    // Every item gets a new ResponseAnswerBase, even when Answer is null, so
                    // entries built here always have a non-null Answer.
                    pageResponseEntries.Add(new PageResponseEntry(item.Item, item.SubItem, item.Interaction,
                        new ResponseAnswerBase(item.Answer)));
                }
            }
            return pageResponseEntries;
        }

        public static List<PageResponseItem> MakePageResponseItems(IPageResponseEntryCollection pageResponseEntries)
        {
            List<PageResponseItem> pageResponseItems = new List<PageResponseItem>();
            // A null collection throws once enumeration starts, and an empty collection gives an
            // empty list.
            foreach (PageResponseEntry entry in pageResponseEntries)
            {
                // A null Answer on an entry becomes a null string, which serializes as JSON null
                // instead of throwing.
                pageResponseItems.Add(new PageResponseItem
                {
                    Item = entry.Item,
                    SubItem = entry.SubItem,
                    Interaction = entry.Interaction,
                    Answer = (entry.Answer == null) ? null : entry.Answer.Text
                });
            }
            return pageResponseItems;
        }
    }
}
