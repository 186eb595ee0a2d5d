/*
 * Exercises both directions of SysWebBrowserTestingDisplayView. Messages from the page arrive
 * through ScriptNotify as JSON strings. They are routed by Family or FunctionName to typed events
 * whose args carry parsed entries. Calls towards the page are InvokeFunction objects with a name
 * and parameters, and entry lists are serialised into JSON notify objects. With no loaded
 * document, the Set/Get calls here only have to return, so the tests rebuild the same
 * InvokeFunction and check its name, parameters and JSON round trip. The last test checks that
 * DOMSysWebBrowserTestingDisplayView refuses to read a reply before its page has loaded, also from
 * another thread.
 */
using System.Collections.Generic;
using Xunit;
using ETestPlatform.Biz.Model.Item.Element;
using ETestPlatform.Biz.Model.Paper.DisplayView;
using ETestPlatform.Biz.Model.Paper.Flag;
using ETestPlatform.Biz.Model.Paper.Response;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Function;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Display;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Display
{
    /// <summary>
    /// The page calls ScriptNotify for real; the code-to-page calls stop at InvokeFunction, which
    /// returns null under Mono (WebBrowser has no engine, its Document stays null).
    /// </summary>
    public class TestingDisplayViewTests
    {
        [Fact]
        public void ScriptNotify_PageResponse_RaisesEntries()
        {
            SysWebBrowserTestingDisplayView view = new SysWebBrowserTestingDisplayView();
            PageResponseEntryList entries = null;
            // The handler keeps the entries so they can be checked after ScriptNotify returns; the
            // event is raised before that call returns.
            view.PageResponseChanged += (s, e) => entries = e.PageResponseEntries;

            // Family "PageResponse" selects PageResponseChanged. Each item becomes one entry
            // holding item, sub-item, interaction and answer text.
            view.ScriptNotify("{\"Family\":\"PageResponse\",\"PageResponseItems\":["
                + "{\"Item\":\"i1\",\"SubItem\":\"s1\",\"Interaction\":\"x1\",\"Answer\":\"A\"}]}");

            PageResponseEntry entry = Assert.Single(entries);
            Assert.Equal(new[] { "i1", "s1", "x1", "A" },
                new[] { entry.Item, entry.SubItem, entry.Interaction, entry.Answer.Text });
        }

        [Fact]
        public void ScriptNotify_FlagAttrValEIA_AndUnknown()
        {
            SysWebBrowserTestingDisplayView view = new SysWebBrowserTestingDisplayView();
            List<string> raised = new List<string>();
            PageFlagEntryList flags = null;
            PageItemAttrValLookingEventArgs attr = null;
            PageEIAExecutingEventArgs eia = null;
            // Every handler logs its name, so the final assertion shows which events fired, in
            // what order, and that none fired twice.
            view.PageResponseChanged += (s, e) => raised.Add("response");
            view.PageFlagChanged += (s, e) => { raised.Add("flag"); flags = e.PageFlagEntries; };
            view.PageItemAttrValLooking += (s, e) => { raised.Add("attr"); attr = e; };
            view.PageEIAExecuting += (s, e) => { raised.Add("eia"); eia = e; };

            // A PageFlag message raises PageFlagChanged. Item, sub-item and interaction become one
            // ItemElementPath, and Flag true makes IsFlagging true.
            view.ScriptNotify("{\"Family\":\"PageFlag\",\"PageFlagItems\":["
                + "{\"Item\":\"i1\",\"SubItem\":\"s1\",\"Interaction\":\"x1\",\"Flag\":true}]}");
            Assert.Equal(new ItemElementPath("i1", "s1", "x1"), flags[0].ItemElementPath);
            Assert.True(PageFlagEntry.IsFlagging(flags[0]));

            // This message has no Family and is routed by FunctionName alone. IsAttrHelp is true
            // for the "help" attribute and false for other names.
            view.ScriptNotify("{\"FunctionName\":\"OnPageItemAttrValLooking\","
                + "\"PageItemAttrItems\":[{\"Item\":\"i1\",\"Attr\":\"help\"},{\"Item\":\"i1\",\"Attr\":\"tip\"}]}");
            Assert.Equal("i1", attr.PageItemAttrItems[0].Item);
            Assert.True(attr.PageItemAttrItems[0].IsAttrHelp());
            Assert.False(attr.PageItemAttrItems[1].IsAttrHelp());

            // The EIA event args keep the parsed notify itself, so its Family can be read back.
            view.ScriptNotify("{\"Family\":\"EIA\",\"FunctionName\":\"OnPageExecuteEIA\"}");
            Assert.Equal("EIA", eia.PageEIAInvokeNotify.Family);

            // An unknown Family and FunctionName raise nothing: the log holds only the three
            // events above and never "response".
            view.ScriptNotify("{\"Family\":\"Other\",\"FunctionName\":\"Other\"}");
            Assert.Equal(new[] { "flag", "attr", "eia" }, raised);
        }

        [Fact]
        public void SetPageResponseEntries_FunctionAndJsonRoundTrip()
        {
            PageResponseEntryList entries = new PageResponseEntryList();
            entries.Add(new PageResponseEntry("i1", "s1", "x1", new ResponseAnswerBase("A")));
            entries.Add(new PageResponseEntry("i2", "s2", "x2", new ResponseAnswerBase("B")));
            // With no document this call only has to complete without throwing. The function it
            // would send is rebuilt below in the same way.
            new SysWebBrowserTestingDisplayView().SetPageResponseEntries(entries);

            // built as SetPageResponseEntries builds it
            InvokeFunction func = new SetPageResponseInvokeFunction(InvokeNotify.ToJson(
                new PageResponseInvokeNotify(PageResponseInvokeNotify.MakePageResponseItems(entries))));

            Assert.Equal("SetPageResponse", func.Name);
            string json = (string)Assert.Single(func.GetParams());
            // The same JSON parses both as the typed notify and as a base notify whose Family
            // MatchInvokeNotify accepts.
            PageResponseInvokeNotify notify = InvokeNotify.FromJsonToNotify<PageResponseInvokeNotify>(json);
            Assert.True(PageResponseInvokeNotify.MatchInvokeNotify(InvokeNotify.FromJsonToNotify(json).Family));
            // Converting back keeps count and order; the second entry is compared field by field.
            PageResponseEntryList back = PageResponseInvokeNotify.MakePageResponseEntries(notify.PageResponseItems);
            Assert.Equal(2, back.Count);
            Assert.Equal(new[] { "i2", "s2", "x2", "B" },
                new[] { back[1].Item, back[1].SubItem, back[1].Interaction, back[1].Answer.Text });
        }

        [Fact]
        public void SetPageFlagEntries_FunctionAndJsonRoundTrip()
        {
            PageFlagEntryList entries = new PageFlagEntryList();
            entries.Add(new PageFlagEntry(new ItemElementPath("i1", "s1", "x1"), true));
            entries.Add(new PageFlagEntry(new ItemElementPath("i2", "s2", "x2"), false));
            new SysWebBrowserTestingDisplayView().SetPageFlagEntries(entries);

            // Same steps as for responses: flag entries become PageFlagItems, are wrapped in a
            // notify and serialised, and form the single parameter of SetPageFlag.
            InvokeFunction func = new SetPageFlagInvokeFunction(InvokeNotify.ToJson(
                new PageFlagInvokeNotify(PageFlagInvokeNotify.MakePageFlagItems(entries))));

            Assert.Equal("SetPageFlag", func.Name);
            string json = (string)Assert.Single(func.GetParams());
            Assert.True(PageFlagInvokeNotify.MatchInvokeNotify(InvokeNotify.FromJsonToNotify(json).Family));
            PageFlagEntryList back = PageFlagInvokeNotify.MakePageFlagEntries(
                InvokeNotify.FromJsonToNotify<PageFlagInvokeNotify>(json).PageFlagItems);
            Assert.Equal(entries[0].ItemElementPath, back[0].ItemElementPath);
            Assert.Equal(entries[1].ItemElementPath, back[1].ItemElementPath);
            // Flag false survives the round trip as well as true.
            Assert.Equal(new[] { true, false }, new[] { back[0].Flag, back[1].Flag });
        }

        [Fact]
        public void SetPageFocusAndGetPageItemContent_Functions()
        {
            SysWebBrowserTestingDisplayView view = new SysWebBrowserTestingDisplayView();
            view.SetPageFocus(new ItemElementPath("i1", "s1", "x1"));
            // With no document the page cannot answer, and GetPageItemContent gives null instead
            // of throwing.
            Assert.Null(view.GetPageItemContent("p1", "i1"));

            InvokeFunction focus = new SetPageFocusInvokeFunction("i1", "s1", "x1");
            Assert.Equal("SetPageFocus", focus.Name);
            // Parameters go in item, sub-item, interaction order, as separate values.
            Assert.Equal(new object[] { "i1", "s1", "x1" }, focus.GetParams());

            InvokeFunction content = new GetPageItemContentInvokeFunction("i1");
            Assert.Equal("GetPageItemContent", content.Name);
            Assert.Equal(new object[] { "i1" }, content.GetParams());
            // what GetPageItemContent reads from the page's answer
            Assert.Equal("<p>c</p>", InvokeNotify.FromJsonToNotify<PageItemContentInvokeNotify>(
                (object)"{\"ItemContent\":\"<p>c</p>\"}").ItemContent);

            // GetPageResponse carries no parameters.
            InvokeFunction response = new GetPageResponseInvokeFunction();
            Assert.Equal("GetPageResponse", response.Name);
            Assert.Empty(response.GetParams());
        }

        [Fact]
        public void GetPageReply_WithoutDocument_Throws_AlsoFromOtherThread()
        {
            DOMSysWebBrowserTestingDisplayView view = new DOMSysWebBrowserTestingDisplayView();
            // Mono's WebBrowser drops DocumentText without an engine: the page never loads.
            view.SetDisplayData(new DisplayViewDataBase("<html><body>q</body></html>"));
            // InvokeFunction gives null rather than throwing when the document is missing.
            Assert.Null(view.InvokeFunction(new GetPageResponseInvokeFunction()));

            // With the page never loaded, GetPageReply throws instead of returning an empty reply.
            Assert.Throws<TestingDisplayViewDataNotLoadCompleteException>(() => view.GetPageReply());

            // Reading Handle creates the window handle, so the control has a thread that calls
            // from another thread can be marshalled to.
            System.IntPtr handle = view.Handle;
            System.Exception error = Assert.Throws<System.Exception>(() =>
                TestUi.OnOtherThread(() => view.GetPageReply()));
            // marshalled through Control.Invoke (Mono wraps the error in a TargetInvocationException)
            Assert.IsType<TestingDisplayViewDataNotLoadCompleteException>(error.GetBaseException());
        }
    }
}
