/*
 * A flat Windows Forms button that acts as one section navigation item. It shows the assigned
 * section sheet's name as text, swaps its foreground and background images by selection state, and
 * reports clicks through SectionNavItemSelecting. The size and position members of ISectionNavItem
 * read and write the button's own Width, Height, Top and Left. A click does not change SelectState
 * by itself, so whoever handles the selecting event has to set it.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Section
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using ETestPlatform.Biz.Model.Paper.SectionSheet.UI;
    using ETestPlatform.SubSystem.CBT.Presentation.Testing.Section;

    /// <summary>
    /// 表示以系统按钮控件为载体的测试卷段导航子项。
    /// </summary>
    public class SectionNavItemEx : Button, ISectionNavItem
    {
        /// <summary>
        /// Kept from construction; SelectState picks one foreground and one background image from
        /// these four.
        /// </summary>
        private Image fgImage_Normal;
        private Image fgImage_Selected;
        private Image bgImage_Normal;
        private Image bgImage_Selected;

        /// <summary>
        /// 构造 <see cref="SectionNavItemEx"/> 类型的新实例。
        /// </summary>
        /// <param name="fgImage_Normal">未选择状态的前景图像。</param>
        /// <param name="fgImage_Selected">选择状态的前景图像。</param>
        /// <param name="bgImage_Normal">未选择状态的背景图像。</param>
        /// <param name="bgImage_Selected">选择状态的背景图像。</param>
        public SectionNavItemEx(Image fgImage_Normal, Image fgImage_Selected, Image bgImage_Normal, Image bgImage_Selected)
        {
            this.fgImage_Normal = fgImage_Normal;
            this.fgImage_Selected = fgImage_Selected;
            this.bgImage_Normal = bgImage_Normal;
            this.bgImage_Selected = bgImage_Selected;

            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ImageAlign = ContentAlignment.MiddleLeft;
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.FlatStyle = FlatStyle.Flat;
            this.Cursor = Cursors.Hand;
            // Assigned through the property rather than the field, so the unselected images are
            // applied at once.
            this.SelectState = false;

            // Clicks are only forwarded as SectionNavItemSelecting; the selection state is left
            // alone.
            this.Click += new EventHandler(OnItemClick);
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            OnSectionNavItemSelecting(this, EventArgs.Empty);
        }

        #region ISectionNavItem 成员

        public event EventHandler SectionNavItemSelecting;
        protected void OnSectionNavItemSelecting(object sender, EventArgs e)
        {
            if (this.SectionNavItemSelecting != null)
            {
                this.SectionNavItemSelecting(sender, e);
            }
        }

        /// <summary>
        /// Item size and position are the control's own bounds, so changing them moves or resizes
        /// the button.
        /// </summary>
        public int SectionNavItemWidth
        {
            get { return this.Width; }
            set { this.Width = value; }
        }

        public int SectionNavItemHeight
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        public int SectionNavItemTop
        {
            get { return this.Top; }
            set { this.Top = value; }
        }

        public int SectionNavItemLeft
        {
            get { return this.Left; }
            set { this.Left = value; }
        }

        private bool selectState;
        public bool SelectState
        {
            get
            {
                return this.selectState;
            }
            set
            {
                // Images are applied on every assignment, even when the value is unchanged.
                this.Image = value ? this.fgImage_Selected : this.fgImage_Normal;
                this.BackgroundImage = value ? this.bgImage_Selected : this.bgImage_Normal;

                this.selectState = value;
            }
        }

        private UISectionSheet sectionNavInfo;
        public UISectionSheet SectionNavInfo
        {
            get
            {
                return this.sectionNavInfo;
            }
            set
            {
                this.sectionNavInfo = value;
                // A null sheet clears the text instead of throwing.
                this.Text = (value == null) ? string.Empty : value.Name;
            }
        }

        #endregion
    }
}
