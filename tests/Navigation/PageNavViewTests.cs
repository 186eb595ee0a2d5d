/*
 * Covers SysButtonTestingPageNavView, which holds one SysButtonSNNavItemCtrl button per SN
 * mapping. Answer, flag and focus states are set through entry lists matched to buttons by item
 * element path. Entries whose path has no mapping are skipped. The tests also check button
 * appearance, single and double clicks, adding and clearing buttons directly, the tag, and the
 * grid layout within the parent's width.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ETestPlatform.Biz.Model.Item.Element;
using ETestPlatform.Biz.Model.Paper.Flag;
using ETestPlatform.Biz.Model.Paper.Response;
using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Navigation
{
    public class PageNavViewTests
    {
        /// <summary>
        /// Paths differ only by item SID ("I1", "I2", ...), so entries built with P(i) match
        /// mapping i.
        /// </summary>
        private static ItemElementPath P(int i)
        {
            return new ItemElementPath("I" + i, "S", "X");
        }

        /// <summary>
        /// Mapping names are "1" to count, each paired with P(i).
        /// </summary>
        private static SNMappingList Mappings(int count)
        {
            SNMappingList list = new SNMappingList();
            list.AddRange(Enumerable.Range(1, count).Select(i => new SNMapping(i.ToString(), P(i))));
            return list;
        }

        private static SysButtonSNNavItemCtrl[] Buttons(Control view)
        {
            // Cast expects every child control to be a nav button.
            return view.Controls.Cast<SysButtonSNNavItemCtrl>().ToArray();
        }

        [Fact]
        public void SetSNMappings_StatesAndClick()
        {
            SysButtonTestingPageNavView view = new SysButtonTestingPageNavView();
            int changed = 0;
            SNMapping navigated = null;
            view.SNItemsChanged += (s, e) => changed++;
            view.SNItemNavigating += (s, e) => navigated = e.SNMapping;
            SNMappingList mappings = Mappings(3);
            // The static answered image is set so the answered button's background can be compared
            // by reference.
            SysButtonSNNavItemCtrl.BackGroundImage_Answered = new System.Drawing.Bitmap(1, 1);

            view.SetSNMappings(mappings);
            SysButtonSNNavItemCtrl[] b = Buttons(view);
            Assert.Equal(1, changed);
            Assert.Equal(new[] { "1", "2", "3" }, b.Select(x => x.Text));

            ResponseAnswerBase answer = new ResponseAnswerBase("A");
            // Answer state can come from a response entry list or from a stat list keyed by
            // PageResponseEntryKey. The "I9" and P(9) entries match no mapping and change nothing.
            view.SetAnswerStates(new PageResponseEntryList {
                new PageResponseEntry("I1", "S", "X", answer),
                new PageResponseEntry("I9", "S", "X", answer) });
            view.SetAnswerStates(new PageResponseEntryStatList {
                new PageResponseEntryStat(new PageResponseEntryKey("I2", "S", "X"), answer) });
            view.SetFlagStates(new PageFlagEntryList { new PageFlagEntry(P(2), true), new PageFlagEntry(P(9), true) });
            // Only the third mapping matches, so only its button gets focus.
            view.SetFocusStates(new SNMappingList { mappings[2], new SNMapping("9", P(9)) });
            Assert.Equal(new[] { true, true, false }, b.Select(x => x.AnswerState));
            Assert.Same(SysButtonSNNavItemCtrl.BackGroundImage_Answered, b[0].BackgroundImage);
            Assert.Equal(new[] { false, true, false }, b.Select(x => x.FlagState));
            // A flagged button gets a red border and the focused one an underlined font.
            Assert.Equal(System.Drawing.Color.Red, b[1].FlatAppearance.BorderColor);
            Assert.Equal(new[] { false, false, true }, b.Select(x => x.FocusState));
            Assert.True(b[2].Font.Underline);

            // An entry whose answer text is empty clears the answer state of its button.
            view.SetAnswerState(new PageResponseEntry("I1", "S", "X", new ResponseAnswerBase("")));
            Assert.False(b[0].AnswerState);

            view.ClearAnswerStates();
            view.ClearFlagStates();
            view.ClearFocusStates();
            Assert.All(b, x => Assert.False(x.AnswerState || x.FlagState || x.FocusState));

            // The click passes that button's own mapping object, not a copy.
            b[1].PerformClick();
            Assert.Same(mappings[1], navigated);
        }

        [Fact]
        public void Click_NavigatesOnce_DoubleClick_RaisesSNItemReloading()
        {
            SysButtonTestingPageNavView view = new SysButtonTestingPageNavView();
            SNMappingList mappings = Mappings(1);
            view.SetSNMappings(mappings);
            int navigated = 0, reloaded = 0;
            view.SNItemNavigating += (s, e) => navigated++;
            view.SNItemReloading += (s, e) => { Assert.Same(mappings[0], e.SNMapping); reloaded++; };
            SysButtonSNNavItemCtrl button = Buttons(view)[0];
            IntPtr unused = button.Handle;

            // 实际单击、双击时 Mono 送达按钮的鼠标消息。
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // Messages go straight to Control.WndProc through reflection. 0x201, 0x202 and 0x203
            // are the standard left-button down, up and double-click messages. wParam is 1 (left
            // button held) except on release. lParam packs x=5 in the low word and y=5 in the high
            // word.
            Action<int[]> send = msgs =>
            {
                foreach (int msg in msgs)
                {
                    Message m = Message.Create(button.Handle, msg, (IntPtr)(msg == 0x202 ? 0 : 1), (IntPtr)((5 << 16) | 5));
                    wndProc.Invoke(button, new object[] { m });
                }
            };

            // One press and release is a single click: it navigates once and does not reload.
            send(new[] { 0x201, 0x202 });
            Assert.Equal(1, navigated);
            Assert.Equal(0, reloaded);

            // A second press, then the double-click message and a release, raise SNItemReloading
            // once with the button's mapping.
            send(new[] { 0x201, 0x202, 0x203, 0x202 });
            Assert.Equal(1, reloaded);
        }

        [Fact]
        public void ClearAndAddSNNavItemCtrl_Tag()
        {
            SysButtonTestingPageNavView view = new SysButtonTestingPageNavView();
            view.SetSNMappings(Mappings(2));

            // Clearing removes every button from the view.
            view.ClearSNNavItemCtrls();
            Assert.Empty(view.Controls);

            SNMapping mapping = new SNMapping("7", P(7));
            // The three flags after the mapping set answer, flag and focus state, and the returned
            // control is the button placed in the view.
            ISNNavItemCtrl added = view.AddSNNavItemCtrl(mapping, true, true, false);
            Assert.Same(added, Buttons(view).Single());
            Assert.Equal("7", added.SNNavItemName);
            Assert.True(added.AnswerState && added.FlagState && !added.FocusState);

            // Before SetTag is called, GetTag gives null.
            Assert.Null(view.GetTag<string>());
            view.SetTag("t");
            Assert.Equal("t", view.GetTag<string>());
        }

        [Fact]
        public void LayoutSNMappings_WrapsRowsInParentWidth()
        {
            // 默认样式：子项 28，空白 3，单元 34。
            Panel parent = new Panel { Width = 100 };
            SysButtonTestingPageNavView view = new SysButtonTestingPageNavView();
            parent.Controls.Add(view);
            view.SetSNMappings(Mappings(5));

            // At width 100, two buttons fit per row, at left 3 and 3+34=37. Five buttons take
            // three rows, at top 3, 37 and 71. The view takes the parent's width and a height of
            // 3*34 = 102.
            view.LayoutSNMappings();

            SysButtonSNNavItemCtrl[] b = Buttons(view);
            Assert.Equal(new[] { 3, 37, 3, 37, 3 }, b.Select(x => x.Left));
            Assert.Equal(new[] { 3, 3, 37, 37, 71 }, b.Select(x => x.Top));
            Assert.Equal(28, b[4].Width);
            Assert.Equal(new System.Drawing.Size(100, 102), view.Size);

            // 容器比一个单元还窄时，每行仍放一个。
            parent.Width = 20;
            // Five rows at tops 3 to 139, steps of 34, give a height of 5*34 = 170; the width
            // follows the parent's 20.
            view.LayoutSNMappings();
            Assert.Equal(new[] { 3, 37, 71, 105, 139 }, Buttons(view).Select(x => x.Top));
            Assert.Equal(new System.Drawing.Size(20, 170), view.Size);
        }
    }
}
