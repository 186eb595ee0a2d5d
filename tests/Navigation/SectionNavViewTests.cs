/*
 * Checks SysButtonTestingSectionNavView, which shows one SectionNavItemEx button per
 * UISectionSheet, nested one level below the view under a top banner. The first test adds, lays
 * out, selects, clears and clicks sections and checks the images swapped on selection. The second
 * checks that the banner's top button toggles the collapsed state and reports the width the host
 * should give the container. The last checks that VMSectionNavInfo equality depends only on its
 * SID.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ETestPlatform.Biz.Model.Paper.SectionSheet.UI;
using ETestPlatform.SubSystem.CBT.Presentation.Common;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Section;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Section;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Navigation
{
    public class SectionNavViewTests
    {
        /// <summary>
        /// Resource provider backed by a dictionary; an unknown name throws from the indexer.
        /// </summary>
        private class Resources : IResourceProvider
        {
            public Dictionary<string, Image> Images = new Dictionary<string, Image>();

            public Image GetImageByResName(string resName)
            {
                return this.Images[resName];
            }
        }

        private static SectionNavItemEx[] Items(Control view)
        {
            // Section items sit inside the view's child controls, so the search looks through each
            // child's Controls.
            return view.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<SectionNavItemEx>()).ToArray();
        }

        [Fact]
        public void AddLayoutSelectAndClick()
        {
            Image fgNormal = new Bitmap(1, 1), bgNormal = new Bitmap(1, 1), bgSelected = new Bitmap(1, 1);
            Resources resources = new Resources();
            resources.Images["icon1"] = new Bitmap(1, 1);
            resources.Images["icon2"] = new Bitmap(1, 1);
            Panel parent = new Panel { Size = new Size(200, 300) };
            // Only the normal foreground image, the two background images and the resource
            // provider are given; the other images are null.
            SysButtonTestingSectionNavView view = new SysButtonTestingSectionNavView(
                parent, null, null, fgNormal, null, bgNormal, bgSelected, resources);
            UISectionSheet s1 = new UISectionSheet("听力", new UISectionSheetSetting("icon1"));
            UISectionSheet s2 = new UISectionSheet("阅读", new UISectionSheetSetting("icon2"));
            // With no sections added there is no first section.
            Assert.Null(view.GetFirstSectionNavInfo());
            UISectionSheet selecting = null;
            view.SectionNavInfoSelecting += (s, e) => selecting = e.SectionNavInfo;

            view.AddSectionNavInfo(s1);
            view.AddSectionNavInfo(s2);
            view.LayoutSectionNavInfos();

            SectionNavItemEx[] items = Items(view);
            Assert.Equal(new[] { "听力", "阅读" }, items.Select(i => i.Text));
            // Items stack vertically, the first at top 4 and the next 44 lower. Each is as wide as
            // the 200-pixel parent and starts with the normal foreground image.
            Assert.Equal(new[] { 4, 48 }, items.Select(i => i.Top));
            Assert.All(items, i => Assert.True(i.Width == 200 && i.Image == fgNormal));
            Assert.Same(s1, view.GetFirstSectionNavInfo());

            // Selecting a section gives its item the icon named in the section's setting, taken
            // from the resource provider, and the selected background.
            view.SelectSectionNavInfoWithSingle(s2);
            Assert.Same(s2, view.GetSelectSectionNavInfoWithSingle());
            Assert.Same(resources.Images["icon2"], items[1].Image);
            Assert.Same(bgSelected, items[1].BackgroundImage);

            // Clearing the selection puts the normal image back and leaves no selected section.
            view.ClearSelectStates();
            Assert.Null(view.GetSelectSectionNavInfoWithSingle());
            Assert.Same(fgNormal, items[1].Image);

            // A click raises SectionNavInfoSelecting with the item's section even though it is not
            // selected.
            items[1].PerformClick();
            Assert.Same(s2, selecting);

            // ClearView removes every section, so there is no first section again.
            view.ClearView();
            Assert.Null(view.GetFirstSectionNavInfo());
        }

        [Fact]
        public void TopButtonCollapsesAndExpands_TopBannerHides()
        {
            // The form is shown so layout and visibility act as on screen.
            Form form = new Form { Size = new Size(300, 400) };
            Panel parent = new Panel { Dock = DockStyle.Left, Width = 200, Parent = form };
            Image collapse = new Bitmap(1, 1), expand = new Bitmap(1, 1);
            SysButtonTestingSectionNavView view = new SysButtonTestingSectionNavView(parent, collapse, expand);
            form.Show();
            try
            {
                // 宿主按事件给出的宽度调整视图所在的容器（视图充满容器）。
                List<int> widths = new List<int>();
                // The view fills its container, so the handler resizes the parent to the reported
                // width and the view follows.
                view.SectionNavInfoZDStateChanged += (s, e) => { widths.Add(e.Width); parent.Width = e.Width; };
                // The top button is the only Button among the view's grandchildren.
                Button top = view.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single();

                // The first click collapses the view to the top button's width and shows the
                // expand image. The second click restores 200 and the collapse image, so the event
                // reports top.Width and then 200.
                top.PerformClick();
                Assert.True(view.ZDState);
                Assert.Equal(top.Width, view.Width);
                Assert.Same(expand, top.BackgroundImage);
                top.PerformClick();
                Assert.False(view.ZDState);
                Assert.Equal(200, view.Width);
                Assert.Same(collapse, top.BackgroundImage);
                Assert.Equal(new[] { top.Width, 200 }, widths);

                // Hiding the top banner hides the container that holds the top button.
                view.VisibleTopBanner = false;
                Assert.False(top.Parent.Visible);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void VMSectionNavInfo_EqualsBySID()
        {
            // Only the SID takes part in equality. Different name and third argument still compare
            // equal, a different SID does not, and null is never equal.
            VMSectionNavInfo info = new VMSectionNavInfo("s1", "A", null);

            Assert.Equal(info, new VMSectionNavInfo("s1", "B", 1));
            Assert.NotEqual(info, new VMSectionNavInfo("s2", "A", null));
            Assert.False(info.Equals(null));
        }
    }
}
