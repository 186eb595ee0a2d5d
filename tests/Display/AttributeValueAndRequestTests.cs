/*
 * Covers the pieces that show an item attribute. DisplayAttributeValueFactory builds an attribute
 * value from an item/attribute pair looked up through an IItemSource.
 * SysWebBrowserAttributeValueDisplayWindow writes that value's text into a temporary HTML page and
 * shows it modally. HtmlAttrValDisplayView writes the value's resource table as JSON. The
 * remaining tests check the address PageViewRequest builds and the HTML HtmlDisplayViewHtmlBuilder
 * joins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using ETestPlatform.Biz.Model.Item;
using ETestPlatform.Biz.Model.Item.Source;
using ETestPlatform.SubSystem.CBT.DisplayView.Attribute;
using ETestPlatform.SubSystem.CBT.DisplayView.Html;
using ETestPlatform.SubSystem.CBT.Model.Attribute.Value;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify.PageItemAttrInvokeNotify;
using ETestPlatform.SubSystem.CBT.Presentation.Testing;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Attribute;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Display
{
    public class AttributeValueAndRequestTests
    {
        /// <summary>
        /// Item source for the tests: only SID "i1" resolves to the stored item, and any other SID
        /// gives null.
        /// </summary>
        private class ItemSource : IItemSource
        {
            public Item Item;

            public Item GetItemBySID(string sid)
            {
                return sid == "i1" ? this.Item : null;
            }
        }

        /// <summary>
        /// The help text goes to the Item constructor together with a resource table mapping "r1"
        /// to a path. A second attribute, "tip", is added by name with no resources, so the tests
        /// can tell the help path from the named-attribute path.
        /// </summary>
        private static ItemSource MakeSource(string helpText)
        {
            Item item = new Item(new ItemAttribute(helpText,
                new Dictionary<string, string> { { "r1", "/res/a.png" } }));
            item.Attributes.Add("tip", new ItemAttribute("<b>tip</b>", null));
            return new ItemSource { Item = item };
        }

        [Fact]
        public void MakeAttributeValue_HelpOrNamedAttribute()
        {
            ItemSource source = MakeSource("<i>help</i>");

            // As the assertions show, Attr "help" yields the constructor's text and resources,
            // while another name yields the attribute stored under that key.
            IAttributeValue help = DisplayAttributeValueFactory.MakeAttributeValueFromPageItemAttr(
                new PageItemAttrItem { Item = "i1", Attr = "help" }, source);
            IAttributeValue tip = DisplayAttributeValueFactory.MakeAttributeValueFromPageItemAttr(
                new PageItemAttrItem { Item = "i1", Attr = "tip" }, source);

            Assert.Equal("<i>help</i>", help.GetText());
            Assert.Equal("/res/a.png", help.GetResources()["r1"]);
            Assert.Equal("<b>tip</b>", tip.GetText());
            // Each of the two arguments is checked for null separately, and the exception names
            // the parameter.
            Assert.Equal("pageItemAttr", Assert.Throws<ArgumentNullException>(() =>
                DisplayAttributeValueFactory.MakeAttributeValueFromPageItemAttr(null, source)).ParamName);
            Assert.Equal("itemSource", Assert.Throws<ArgumentNullException>(() =>
                DisplayAttributeValueFactory.MakeAttributeValueFromPageItemAttr(
                    new PageItemAttrItem { Item = "i1", Attr = "tip" }, null)).ParamName);
        }

        [Fact]
        public void DisplayAttributeValue_WritesPageAndShowsModally()
        {
            // A fresh GUID in the help text lets the test find its own page among any other HTML
            // files in the temp directory.
            string marker = Guid.NewGuid().ToString("N");
            IAttributeValue value = DisplayAttributeValueFactory.MakeAttributeValueFromPageItemAttr(
                new PageItemAttrItem { Item = "i1", Attr = "help" }, MakeSource("<p>" + marker + "</p>"));
            // Files that existed before the call are excluded, so only pages written during this
            // test are searched.
            string[] before = Directory.GetFiles(Path.GetTempPath(), "*.html");
            bool shown = false;
            // The handler records whether the window is modal and closes it, which ends the modal
            // loop so DisplayAttributeValue can return.
            TestUi.WhenShown<SysWebBrowserAttributeValueDisplayWindow>(w => { shown = w.Modal; w.Close(); });

            // Mono's WebBrowser takes Navigate without an engine: nothing loads, DocumentCompleted
            // (which would call SetQuestionImage) never comes; the page file and the modal window do.
            new SysWebBrowserAttributeValueDisplayWindow().DisplayAttributeValue(value);

            Assert.True(shown);
            // Single fails if no new page, or more than one, contains the marker.
            string page = Directory.GetFiles(Path.GetTempPath(), "*.html").Except(before)
                .Single(f => File.ReadAllText(f).Contains(marker));
            // The page puts the attribute text in a body after a head that declares UTF-8, and it
            // is read back as UTF-8 to match.
            Assert.Equal("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />"
                + "</head><body><p>" + marker + "</p></body></html>", File.ReadAllText(page, Encoding.UTF8));
            File.Delete(page);
            // The resource table is written as a JSON object from resource SID to path.
            Assert.Equal("{\"r1\":\"/res/a.png\"}", new HtmlAttrValDisplayView(value).GetResSIDResPathTableText());
        }

        [Fact]
        public void PageViewRequest_GetUri_NewRandEachCall_RelativeThrows()
        {
            // The arguments are the base address, token, paper and page, in the order they appear
            // in the query below.
            PageViewRequest request = new PageViewRequest("http://host/view", "t", "p", "2");

            Uri first = request.GetUri();
            Uri second = request.GetUri();

            // Each call appends a rand parameter holding a new GUID, so two calls for the same
            // page give different addresses. Guid.Parse fails the test if the suffix is not a
            // GUID.
            string prefix = "http://host/view?token=t&paper=p&page=2&rand=";
            Assert.StartsWith(prefix, first.AbsoluteUri);
            Guid rand = Guid.Parse(first.AbsoluteUri.Substring(prefix.Length));
            Assert.NotEqual(first, second);
            Assert.NotEqual(rand, Guid.Parse(second.AbsoluteUri.Substring(prefix.Length)));
            // A relative base address cannot make an absolute Uri, so GetUri throws
            // UriFormatException.
            Assert.Throws<UriFormatException>(() => new PageViewRequest("view", "t", "p", "2").GetUri());
        }

        [Fact]
        public void BuildHtmlText_JoinsHeadAndBody()
        {
            // Head and body are concatenated inside one html element with nothing added between
            // them.
            Assert.Equal("<html><head><title>t</title></head><body>b</body></html>",
                HtmlDisplayViewHtmlBuilder.BuildHtmlText("<head><title>t</title></head>", "<body>b</body>"));
        }
    }
}
