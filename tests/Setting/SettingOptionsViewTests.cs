/*
 * Tests the nav-bar and tool-bar setting option views by feeding them SwitchOption instances and
 * reading back the controls they build. Shown flattens those controls into strings with " -e" and
 * " -v" markers, and Click finds a button by its group index and caption. The nav-bar tests check
 * one header per option, showing its text and state, followed by one button per operation. They
 * also check that a click runs the operation only on its own option, and that a null or replaced
 * source empties the bar. The tool-bar tests dock the Bar into a BarManager and read the ToolStrip
 * it produces, checking the button styling, refresh on click or on the state-changed event, and
 * removal of only the view's own items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using ETestPlatform.SubSystem.CBT.Model.Testing;
using ETestPlatform.SubSystem.CBT.Presentation.Setting.Option;
using Xunit;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Setting
{
    /// <summary>
    /// A start/stop option, as the library's caller would supply one: "start" and "stop" swap
    /// state and which of them is enabled; "stop" starts disabled and hidden.
    /// </summary>
    internal class SwitchOption : SimpleSettingOptionBase
    {
        /// <summary>
        /// Built once from the constructor's name and text with a null third argument, and returned
        /// unchanged by GetSettingOptionInfo.
        /// </summary>
        private readonly SimpleSettingOptionInfo info;
        /// <summary>
        /// Records each operation name passed to ExecuteSettingOptionOperate, including failed
        /// disables, so tests can see which option a click reached.
        /// </summary>
        public readonly List<string> Executed = new List<string>();
        /// <summary>
        /// Return value of the disable operation; false by default, so a disable click fails until
        /// a test sets it.
        /// </summary>
        public bool DisableSucceeds;

        public SwitchOption(string name, string text, bool withDisable)
        {
            this.info = new SimpleSettingOptionInfo(name, text, null);
            // Initial state text, which the nav bar shows inside the group caption as "开考(已停止)".
            this.settingOptionStateInfo.Text = "已停止";
            this.settingOptionOperations.Add("start", new SimpleSettingOptionOperation("start", "启动"));
            // Added after "start"; the tests' expected lists show the views listing the operations
            // in this order.
            this.settingOptionOperations.Add("stop", new SimpleSettingOptionOperation("stop", "停止", false, false));
            // Only options built with withDisable get the third button, "禁用"; the tests use it to
            // check what the views do when disable fails or succeeds.
            if (withDisable)
            {
                this.settingOptionOperations.Add("_testingopen_us_disable",
                    new SimpleSettingOptionOperation("_testingopen_us_disable", "禁用"));
            }
        }

        public override ISettingOptionInfo GetSettingOptionInfo()
        {
            return this.info;
        }

        /// <summary>
        /// The disable name returns DisableSucceeds and leaves state and operations untouched. Any
        /// other name switches state: "start" sets 已启动, disables start and enables and shows stop;
        /// anything else sets the reverse.
        /// </summary>
        public override bool ExecuteSettingOptionOperate(string operateName)
        {
            this.Executed.Add(operateName);
            if (operateName == "_testingopen_us_disable")
            {
                return this.DisableSucceeds;
            }
            // Any name other than "start" and the disable name counts as stop.
            bool start = operateName == "start";
            this.settingOptionStateInfo.Text = start ? "已启动" : "已停止";
            this.settingOptionOperations["start"].Enable = !start;
            this.settingOptionOperations["stop"].Enable = start;
            this.settingOptionOperations["stop"].Visible = start;
            return true;
        }

        /// <summary>
        /// Raises the base class's state-changed event; tests call it after changing an option
        /// directly so the tool-bar view refreshes without a click.
        /// </summary>
        public override void NotifySettingOptionStateChanged()
        {
            this.OnSettingOptionStateChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Minimal owner that hands back the SID and options a test assigns; GetSettingOption returns
    /// null.
    /// </summary>
    internal class Owner : ISettingOptionOwner
    {
        public string SID;
        public ISettingOptionCollection Options;
        public CBTTestingOpenBase GetSettingOption() { return null; }
        public string GetSettingOptionOwnerSID() { return this.SID; }
        public ISettingOptionCollection GetSettingOptions() { return this.Options; }
    }

    public class SettingOptionsViewTests
    {
        /// <summary>
        /// Adds the options to a new dictionary in argument order, which is also the order the
        /// views display them.
        /// </summary>
        private static SettingOptionDictionary Options(params ISettingOption[] options)
        {
            SettingOptionDictionary dictionary = new SettingOptionDictionary();
            foreach (ISettingOption option in options)
            {
                dictionary.AddSettingOption(option);
            }
            return dictionary;
        }

        // Group headers as "[caption]", item buttons as "caption", " -e" when disabled, " -v" when hidden.
        private static string[] Shown(NavBarControl nav)
        {
            // Relies on the nav bar exposing its groups as Label children and its items as other
            // controls, in display order.
            return nav.Controls.Cast<Control>().Select(c => c is Label ? "[" + c.Text + "]"
                : c.Text + (c.Enabled ? "" : " -e") + (c.Visible ? "" : " -v")).ToArray();
        }

        private static void Click(NavBarControl nav, int group, string caption)
        {
            // g starts at -1 and goes up at each Label, so inside the predicate it holds the index
            // of the group being scanned. For group 1 and "启动", a's header makes g 0 and its
            // buttons are skipped; b's header makes g 1 and b's first button matches.
            int g = -1;
            ((Button)nav.Controls.Cast<Control>().First(c => (g += c is Label ? 1 : 0) == group && c.Text == caption))
                .PerformClick();
        }

        [Fact]
        public void NavBar_ShowsOptionsAndRunsClickedOperation()
        {
            // The view builds exactly one NavBarControl, which has no controls until options
            // arrive.
            CBTNavBarSettingOptionsView view = new CBTNavBarSettingOptionsView();
            NavBarControl nav = view.Controls.OfType<NavBarControl>().Single();
            Assert.Empty(nav.Controls);
            SwitchOption a = new SwitchOption("a", "开考", true), b = new SwitchOption("b", "录音", false);

            view.SetSettingOptions(Options(a, b));
            // Both options start stopped, so each stop button is disabled and hidden; only a has
            // "禁用".
            Assert.Equal(new[] { "[开考(已停止)]", "启动", "停止 -e -v", "禁用", "[录音(已停止)]", "启动", "停止 -e -v" }, Shown(nav));

            // Clicks b's start; only b runs it, and only b's header and buttons change, with no
            // state-changed call needed.
            Click(nav, 1, "启动");
            Assert.Equal(new[] { "start" }, b.Executed);
            Assert.Empty(a.Executed);
            Assert.Equal(new[] { "[开考(已停止)]", "启动", "停止 -e -v", "禁用", "[录音(已启动)]", "启动 -e", "停止" }, Shown(nav));
        }

        [Fact]
        public void NavBar_DisableOperationOwnerAndNullEmptyTheBar()
        {
            CBTNavBarSettingOptionsView view = new CBTNavBarSettingOptionsView();
            NavBarControl nav = view.Controls.OfType<NavBarControl>().Single();
            SwitchOption a = new SwitchOption("a", "开考", true);
            SettingOptionOwnerList owners = new SettingOptionOwnerList();
            owners.Add(new Owner { SID = "o1", Options = Options(a) });

            // The owner is found by SID; its four controls are a's header plus three buttons.
            view.SetSettingOptionOwner(owners.GetSettingOptionOwnerBySID("o1"));
            Assert.Equal(4, nav.Controls.Count);
            // A null owner clears the bar, and so does null options.
            view.SetSettingOptionOwner(null);
            Assert.Empty(nav.Controls);
            view.SetSettingOptions(Options(a));
            view.SetSettingOptions(null);
            Assert.Empty(nav.Controls);

            // With a single owner, the first owner is o1 again.
            view.SetSettingOptionOwner(owners.GetFirstSettingOptionOwner());
            // DisableSucceeds is still false here, yet the nav bar ends up empty after the click.
            Click(nav, 0, "禁用");
            Assert.Equal(new[] { "_testingopen_us_disable" }, a.Executed);
            Assert.Empty(nav.Controls);
        }

        private static ToolStrip Strip(BarManager manager, Bar bar)
        {
            // The dock control is registered before the bar is added; the bar then appears as the
            // single ToolStrip inside it, which the helpers read.
            BarDockControl top = new BarDockControl();
            top.Dock = DockStyle.Top;
            manager.DockControls.Add(top);
            manager.Bars.Add(bar);
            return top.Controls.OfType<ToolStrip>().Single();
        }

        // Buttons as "caption", " -e" when disabled, " -v" when not shown.
        private static string[] Shown(ToolStrip strip)
        {
            // Uses Available rather than Visible, because ToolStripItem.Visible is also false when
            // the strip itself is not shown, while Available is the item's own setting.
            return strip.Items.Cast<ToolStripItem>()
                .Select(i => i.Text + (i.Enabled ? "" : " -e") + (i.Available ? "" : " -v")).ToArray();
        }

        [Fact]
        public void ToolBar_ShowsOperationsAndRefreshesOnClick()
        {
            BarManager manager = new BarManager();
            Bar bar = new Bar();
            ToolStrip strip = Strip(manager, bar);
            SwitchOption a = new SwitchOption("a", "开考", false);
            CBTToolBarSettingOptionsView view = new CBTToolBarSettingOptionsView(bar);

            view.SetSettingOptions(Options(a));
            // The tool bar shows only operation buttons, with no header for the option.
            Assert.Equal(new[] { "启动", "停止 -e -v" }, Shown(strip));
            // One manager item per operation button.
            Assert.Equal(2, manager.Items.Count);
            foreach (ToolStripItem item in strip.Items)
            {
                // Every button the view adds is right-aligned, red, bold and 20-point.
                Assert.Equal(ToolStripItemAlignment.Right, item.Alignment);
                Assert.Equal(Color.Red, item.ForeColor);
                Assert.True(item.Font.Bold);
                Assert.Equal(20f, item.Font.Size);
            }

            // The click runs start, and the view refreshes the buttons without a state-changed
            // call.
            strip.Items[0].PerformClick();
            Assert.Equal(new[] { "start" }, a.Executed);
            Assert.Equal(new[] { "启动 -e", "停止" }, Shown(strip));
        }

        [Fact]
        public void ToolBar_StateChangedRefreshesThatOptionsButtons()
        {
            Bar bar = new Bar();
            ToolStrip strip = Strip(new BarManager(), bar);
            // 选项 a 与它的一个操作同名。
            SwitchOption a = new SwitchOption("start", "开考", false), b = new SwitchOption("b", "录音", false);
            CBTToolBarSettingOptionsView view = new CBTToolBarSettingOptionsView(bar);
            view.SetSettingOptions(Options(a, b));

            // b is changed directly, so only its state-changed event can refresh the bar: b's
            // buttons (third and fourth) update while a's stay.
            b.ExecuteSettingOptionOperate("start");
            b.NotifySettingOptionStateChanged();
            Assert.Equal(new[] { "启动", "停止 -e -v", "启动 -e", "停止" }, Shown(strip));
            // Then a is switched the same way and only its two buttons update.
            a.ExecuteSettingOptionOperate("start");
            a.NotifySettingOptionStateChanged();
            Assert.Equal(new[] { "启动 -e", "停止", "启动 -e", "停止" }, Shown(strip));

            // 换了选项后，原先的选项不再刷新这个栏。
            view.SetSettingOptions(Options(a));
            // After the options are replaced by a alone, b's event leaves the bar unchanged, and
            // b's buttons are gone.
            b.NotifySettingOptionStateChanged();
            Assert.Equal(new[] { "启动 -e", "停止" }, Shown(strip));
        }

        [Fact]
        public void ToolBar_DisableThatSucceedsAndClearCustomViewRemoveOnlyItsButtons()
        {
            BarManager manager = new BarManager();
            Bar bar = new Bar();
            ToolStrip strip = Strip(manager, bar);
            // A bar item the view did not create; the test checks that it survives every removal.
            bar.AddItem(new BarButtonItem { Caption = "其他" });
            SwitchOption a = new SwitchOption("a", "开考", true);
            CBTToolBarSettingOptionsView view = new CBTToolBarSettingOptionsView(bar);

            view.SetSettingOptions(Options(a));
            // Item 3 is a's "禁用" (after 其他, 启动, 停止); disable fails, so all buttons remain.
            strip.Items[3].PerformClick();
            Assert.Equal(new[] { "其他", "启动", "停止 -e -v", "禁用" }, Shown(strip));
            a.DisableSucceeds = true;
            // Now disable succeeds, and the view removes a's buttons from both the bar and the
            // manager, leaving only 其他.
            strip.Items[3].PerformClick();
            Assert.Equal(new[] { "_testingopen_us_disable", "_testingopen_us_disable" }, a.Executed);
            Assert.Equal(new[] { "其他" }, Shown(strip));
            Assert.Single(manager.Items);

            // Re-adds a's buttons, then ClearCustomView takes them off again without touching 其他.
            view.SetSettingOptions(Options(a));
            view.ClearCustomView();
            Assert.Equal(new[] { "其他" }, Shown(strip));
            Assert.Single(manager.Items);
        }
    }
}
