/*
 * Implements an exam navigation item as a flat WinForms button whose look follows three boolean
 * states. Answered sets the fore color and background image, flagged sets the border color, and
 * focused sets the font. The look for each state comes from static properties shared by every
 * instance. A state setter reads those values at the moment it runs, so changing a static value
 * affects an existing button only when that state is set again. The button's mapping is kept in
 * the control's Tag. The position, size, parent and name properties pass straight through to the
 * button's own members.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System.Drawing;
    using System.Windows.Forms;

    using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;

    /// <summary>
    /// 表示以系统按钮控件为载体的考试导航子项。
    /// </summary>
    public class SysButtonSNNavItemCtrl : Button, ISNNavItemCtrl
    {
        /// <summary>
        /// 表示有标记状态的边框颜色。
        /// </summary>
        private static Color flaggedBorderColor = Color.Red;

        /// <summary>
        /// 表示无标记状态的边框颜色。
        /// </summary>
        private static Color unflaggedBorderColor = Color.White;

        /// <summary>
        /// 表示回答状态的背景图象。
        /// </summary>
        private static Image answeredBackGroundImage;

        /// <summary>
        /// 表示未回答状态的背景图象。
        /// </summary>
        private static Image unansweredBackGroundImage;

        /// <summary>
        /// 表示回答状态的前景颜色。
        /// </summary>
        private static Color answeredForeColor = Color.White;

        /// <summary>
        /// 表示未回答状态的前景颜色。
        /// </summary>
        private static Color unansweredForeColor = Color.White;

        /// <summary>
        /// 表示焦点状态的字体。
        /// </summary>
        private static Font focusedFont = new Font("SimSun", 9f, FontStyle.Underline);

        /// <summary>
        /// 表示无焦点状态的字体。
        /// </summary>
        private static Font unfocusedFont = new Font("SimSun", 9F, FontStyle.Regular);

        /// <summary>
        /// 默认的边框大小。
        /// </summary>
        private static int default_BorderSize = 1;

        /// <summary>
        /// 获取或设置有标记状态的边框颜色。
        /// </summary>
        public static Color BorderColor_Flagged
        {
            // All of these static values are shared by every button. Their setters only store the
            // value and do not restyle buttons that already exist.
            get { return SysButtonSNNavItemCtrl.flaggedBorderColor; }
            set { SysButtonSNNavItemCtrl.flaggedBorderColor = value; }
        }

        /// <summary>
        /// 获取或设置无标记状态的边框颜色。
        /// </summary>
        public static Color BorderColor_UnFlagged
        {
            get { return SysButtonSNNavItemCtrl.unflaggedBorderColor; }
            set { SysButtonSNNavItemCtrl.unflaggedBorderColor = value; }
        }

        /// <summary>
        /// 获取或设置回答状态的背景图象。
        /// </summary>
        public static Image BackGroundImage_Answered
        {
            // Null until assigned, so by default answered buttons have no background image.
            get { return SysButtonSNNavItemCtrl.answeredBackGroundImage; }
            set { SysButtonSNNavItemCtrl.answeredBackGroundImage = value; }
        }

        /// <summary>
        /// 获取或设置未回答状态的背景图象。
        /// </summary>
        public static Image BackGroundImage_UnAnswered
        {
            get { return SysButtonSNNavItemCtrl.unansweredBackGroundImage; }
            set { SysButtonSNNavItemCtrl.unansweredBackGroundImage = value; }
        }

        /// <summary>
        /// 获取或设置回答状态的前景颜色。
        /// </summary>
        public static Color ForeColor_Answered
        {
            // The answered and unanswered fore colors both start as white. By default, then, the
            // answer state shows only through the background images.
            get { return SysButtonSNNavItemCtrl.answeredForeColor; }
            set { SysButtonSNNavItemCtrl.answeredForeColor = value; }
        }

        /// <summary>
        /// 获取或设置未回答状态的前景颜色。
        /// </summary>
        public static Color ForeColor_UnAnswered
        {
            get { return SysButtonSNNavItemCtrl.unansweredForeColor; }
            set { SysButtonSNNavItemCtrl.unansweredForeColor = value; }
        }

        /// <summary>
        /// 获取或设置焦点状态的字体。
        /// </summary>
        public static Font Font_Focused
        {
            // Focus is shown only by underlining. The same Font object is assigned to every
            // button, not a copy of it.
            get { return SysButtonSNNavItemCtrl.focusedFont; }
            set { SysButtonSNNavItemCtrl.focusedFont = value; }
        }

        /// <summary>
        /// 获取或设置无焦点状态的字体。
        /// </summary>
        public static Font Font_UnFocused
        {
            get { return SysButtonSNNavItemCtrl.unfocusedFont; }
            set { SysButtonSNNavItemCtrl.unfocusedFont = value; }
        }

        /// <summary>
        /// 获取或设置默认的边框大小。
        /// </summary>
        public static int BorderSize_Default
        {
            // Read once, by the instance constructor. Changing it later does not alter the border
            // of buttons already built.
            get { return SysButtonSNNavItemCtrl.default_BorderSize; }
            set { SysButtonSNNavItemCtrl.default_BorderSize = value; }
        }

        /// <summary>
        /// 构造 <see cref="Testing.Navigation.SysButtonSNNavItemCtrl"/>
        /// 类型的新实例。
        /// </summary>
        static SysButtonSNNavItemCtrl()
        {
        }

          /// <summary>
        /// 构造 <see cref="Testing.Navigation.SysButtonSNNavItemCtrl"/>
        /// 类型的新实例。
        /// </summary>
        public SysButtonSNNavItemCtrl()
        {
            // The back color and the mouse-down and mouse-over colors are all transparent, so the
            // stretched state image stays visible in every mouse state.
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FlatAppearance.BorderSize = BorderSize_Default;
            this.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = Color.Transparent;
            // FlatAppearance settings such as border size and border color take effect only while
            // FlatStyle is Flat.
            this.FlatStyle = FlatStyle.Flat;
            this.Cursor = Cursors.Hand;
            // Assigning false through the setters, rather than relying on the fields' default
            // false, applies the unanswered colors and image, the unflagged border and the
            // unfocused font.
            this.AnswerState = false;
            this.FlagState = false;
            this.FocusState = false;
        }

        /// <summary> 
        /// 构造 <see cref="Testing.Navigation.SysButtonSNNavItemCtrl"/>
        /// 类型的新实例。
        /// </summary>
        /// <param name="snMapping">考试导航子项映射关系对象。</param>
        public SysButtonSNNavItemCtrl(SNMapping snMapping)
            : this()
        {
            // Name and Text both take the mapping's navigation text. By this point this() has
            // already applied the default states.
            this.Name = snMapping.SNNavText;
            this.Text = snMapping.SNNavText;
            this.SNMapping = snMapping;
        }

        #region Button 成员

        /// <summary>
        /// 引发 <see cref="Control.MouseDown"/> 事件；
        /// 双击的第二次按下时引发 <see cref="Control.DoubleClick"/> 事件。
        /// </summary>
        /// <param name="mevent">鼠标事件数据。</param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // A WinForms Button does not raise DoubleClick by itself. Here, the second press of a
            // double click (Clicks == 2) raises it after normal MouseDown handling. The control
            // set subscribes to DoubleClick to raise its reloading event.
            base.OnMouseDown(mevent);
            if (mevent.Clicks == 2)
            {
                this.OnDoubleClick(mevent);
            }
        }

        #endregion

        #region ISNNavItemCtrl 成员

        /// <summary>
        /// 获取与当前 <see cref="ISNNavItemCtrl"/>接口定义行为的
        /// 考试导航子项进行映射的资源的内部映射格式。
        /// </summary>
        public SNMapping SNMapping
        {
            get
            {
               // The mapping lives in Tag. The as cast yields null when Tag is null or holds an
               // object of any other type.
               return this.Tag as SNMapping;
            }
            set
            {
                this.Tag = value;
            }
        }

        /// <summary>
        /// 表示回答状态。
        /// </summary>
        private bool answerState;

        /// <summary>
        /// 获取或设置当前 <see cref="ISNNavItemCtrl"/>接口定义行为的
        /// 考试导航子项的回答状态。
        /// </summary>
        public bool AnswerState
        {
            get
            {
                return this.answerState;
            }
            set
            {
                // The visuals are applied before the field is stored, and they are applied again
                // even when the value does not change. Re-setting the state is how a changed
                // static style reaches an existing button.
                if (value)
                {
                    this.ForeColor = ForeColor_Answered;
                    this.BackgroundImage = SysButtonSNNavItemCtrl.BackGroundImage_Answered;
                }
                else
                {
                    this.ForeColor = ForeColor_UnAnswered;
                    this.BackgroundImage = SysButtonSNNavItemCtrl.BackGroundImage_UnAnswered;
                }

                this.answerState = value;
            }
        }

        /// <summary>
        /// 表示标记状态。
        /// </summary>
        private bool flagState;

        /// <summary>
        /// 获取或设置当前 <see cref="ISNNavItemCtrl"/> 接口定义行为的
        /// 考试导航子项的标记状态。
        /// </summary>
        public bool FlagState
        {
            get
            {
                return this.flagState;
            }
            set
            {
                if (value)
                {
                    // Only the border color changes here. The border size stays at what the
                    // constructor read from BorderSize_Default.
                    this.FlatAppearance.BorderColor = SysButtonSNNavItemCtrl.BorderColor_Flagged;
                }
                else
                {
                    this.FlatAppearance.BorderColor = SysButtonSNNavItemCtrl.BorderColor_UnFlagged;
                }

                this.flagState = value;
            }
        }

        /// <summary>
        /// 表示焦点状态。
        /// </summary>
        private bool focusState;

        /// <summary>
        /// 获取或设置当前 <see cref="ISNNavItemCtrl"/>接口成员定义行为所进行的
        /// 考试导航子项的焦点状态。
        /// </summary>
        public bool FocusState
        {
            get
            {
                return this.focusState;
            }
            set
            {
                if (value)
                {
                    // The font is swapped each time, even when the value is unchanged, so a
                    // changed static font applies after the next assignment.
                    this.Font = Font_Focused;
                }
                else
                {
                    this.Font = Font_UnFocused;
                }

                this.focusState = value;
            }
        }

        /// <summary>
        /// 获取或设置当前 <see cref="ISNNavItemCtrl"/>接口成员定义行为所
        /// 进行的考试导航子项在宿主容器中的横坐标。
        /// </summary>
        public int SNNavItemLeft
        {
            get
            {
                // Passes straight through to the control's bounds, so setting it moves the button
                // directly in its parent's coordinates.
                return this.Left;
            }
            set
            {
                this.Left = value;
            }
        }

        /// <summary>
        /// 获取或设置当前 <see cref="ISNNavItemCtrl"/>接口成员定义行为所
        /// 进行的考试导航子项在宿主容器中的纵坐标。
        /// </summary>
        public int SNNavItemTop
        {
            get
            {
                return this.Top;
            }
            set
            {
                this.Top = value;
            }
        }

        /// <summary>
        /// 获取或设置当前 <see cref="ISNNavItemCtrl"/>接口成员定义行为所
        /// 进行的考试导航子项在的宽度。
        /// </summary>
        public int SNNavItemWidth
        {
            get
            {
                return this.Width;
            }
            set
            {
                // Setting the width resizes the button itself. No minimum or maximum is enforced
                // here.
                this.Width = value;
            }
        }

        /// <summary>
        /// 获取或设置当前 <see cref="ISNNavItemCtrl"/>接口成员定义行为所
        /// 进行的考试导航子项在的高度。
        /// </summary>
        public int SNNavItemHeight
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        /// <summary>
        /// 获取当前 <see cref="ISNNavItemCtrl"/>接口定义行为进行的
        /// 考试导航子项的父容器。
        /// </summary>
        public Control SNNavItemParent
        {
            get
            {
                // Null until the button is added to a container.
                return this.Parent;
            }
        }

        /// <summary>
        /// 获取或设置当前 <see cref="ISNNavItemCtrl"/>接口进行的
        /// 考试导航子项的显示名字。
        /// </summary>
        public string SNNavItemName
        {
            get
            {
                return this.Text;
            }
            set
            {
                // Changes only the displayed text. Name and the stored mapping keep the navigation
                // text they were given at construction.
                this.Text = value;
            }
        }

        #endregion
    }
}
