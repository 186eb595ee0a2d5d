/*
 * Holds the sizes, colors, fonts and images that the exam navigation view uses to draw its items.
 * One shared instance is reached through the static Current property. The static constructor fills
 * Current with an instance built from the defaults in the instance constructor. Callers may
 * replace Current or change its properties, and every later read of Current sees that change. The
 * two actual-size properties derive an item's outer cell size from its configured size and spacing
 * on each read.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    ///  定义考试导航视图在样式设计中的标准定义。
    /// </summary>
    public class SNNavigationViewStyle
    {
        /// <summary>
        /// 表示考试导航的默认样式。
        /// </summary>
        private static SNNavigationViewStyle actualStyle_Instance = null;

        /// <summary>
        /// 考试导航子项的标准横向空白。
        /// </summary>
        private int actualStyle_SNItemSpace= 0;

        /// <summary>
        /// 考试导航子项的标准宽度。
        /// </summary>
        private int actualStyle_SNItemWidth= 0;

        /// <summary>
        /// 考试导航子项标准高度。
        /// </summary>
        private int actualStyle_SNItemHeight = 0;

        /// <summary>
        /// 默认的前景颜色。
        /// </summary>
        private Color actualStyle_SNItemDefaultForeColor;

        /// <summary>
        /// 默认的背景颜色。
        /// </summary>
        private Color actualStyle_SNItemDefaultBackColor;

        /// <summary>
        /// 默认的字体。
        /// </summary>
        private Font actualStyle_SNItemDefaultFont;

        /// <summary>
        /// 默认的图像。
        /// </summary>
        private Image actualStyle_SNItemDefaultImage;

        /// <summary>
        /// 默认的标记前景颜色。
        /// </summary>
        private Color actualStyle_SNItemMarkedForeColor;
        /// <summary>
        /// 默认标记的字体。
        /// </summary>
        private Font actualStyle_SNItemMarkedFont;

        /// <summary>
        /// 默认的未标记前景颜色。
        /// </summary>
        private Color actualStyle_SNItemUnMarkedForeColor;

        /// <summary>
        ///  默认的未标记字体。
        /// </summary>
        private Font actualStyle_SNItemUnMarkedFont;

        /// <summary>
        /// 默认的已回答图像。
        /// </summary>
        private Image actualStyle_SNItemAnsweredImage;

        /// <summary>
        /// 默认的未回答图像。
        /// </summary>
        private Image actualStyle_SNItemUnAnsweredImage;

        /// <summary>
        /// 获取考试导航视图所在壳中的现用样式。
        /// </summary>
        public static SNNavigationViewStyle Current
        {
            // Every caller that reads Current gets the same shared instance. A change made through
            // one reference is therefore visible to all of them.
            get { return actualStyle_Instance; }
            // Setting Current replaces the style for every later reader. It accepts null, and
            // later readers would then get null.
            set { actualStyle_Instance = value; }
        }

        /// <summary>
        /// 构造 <see cref="Testing.Navigation.SNNavigationViewStyle"/> 类型
        /// 的新实例。
        /// </summary>
        static SNNavigationViewStyle()
        {
            // Runs once before any static member is first used, so Current starts out as an
            // instance holding the default style.
            SNNavigationViewStyle.Current = new SNNavigationViewStyle();
        }

        /// <summary>
        /// 获取或设置考试导航子项的标准横向空白。
        /// </summary>
        public int SNItemSpace
        {
            // The spacing is added on both sides of an item, so it counts twice in
            // SNItemActualWidth and SNItemActualHeight.
            get { return this.actualStyle_SNItemSpace; }
            set { this.actualStyle_SNItemSpace = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的标准宽度。
        /// </summary>
        public int SNItemWidth
        {
            get { return this.actualStyle_SNItemWidth; }
            // This is the item's own width without spacing. The cell it occupies is
            // SNItemActualWidth.
            set { this.actualStyle_SNItemWidth = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的标准高度。
        /// </summary>
        public int SNItemHeight
        {
            get { return this.actualStyle_SNItemHeight; }
            set { this.actualStyle_SNItemHeight = value; }
        }

        /// <summary>
        /// 获取考试导航子项的实际物理宽度。
        /// </summary>
        public int SNItemActualWidth
        {
            // With the defaults, 28 + 3 * 2 gives 34: the item width plus the spacing on its left
            // and right.
            get { return this.SNItemWidth + this.SNItemSpace * 2; }
        }
        
        /// <summary>
        /// 获取考试导航子项的实际物理高度。
        /// </summary>
        public int SNItemActualHeight
        {
            // Computed the same way vertically, 28 + 3 * 2 = 34 with the defaults. Because it is
            // recomputed on every read, a change to SNItemHeight or SNItemSpace takes effect at
            // once.
            get { return this.SNItemHeight + this.SNItemSpace * 2; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的默认状态的前景颜色。
        /// </summary>
        public Color SNItemDefaultForeColor
        {
            get { return this.actualStyle_SNItemDefaultForeColor; }
            set { this.actualStyle_SNItemDefaultForeColor = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的默认状态的背景颜色。
        /// </summary>
        public Color SNItemDefaultBackColor
        {
            // Transparent by default, so the host container's background shows through the item.
            get { return this.actualStyle_SNItemDefaultBackColor; }
            set { this.actualStyle_SNItemDefaultBackColor = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的默认状态的字体。
        /// </summary>
        public Font SNItemDefaultFont
        {
            get { return this.actualStyle_SNItemDefaultFont; }
            set { this.actualStyle_SNItemDefaultFont = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的默认状态的图像。
        /// </summary>
        public Image SNItemDefaultImage
        {
            // Null by default, as are the answered and unanswered images, so items draw without an
            // image until a caller assigns one.
            get { return this.actualStyle_SNItemDefaultImage; }
            set { this.actualStyle_SNItemDefaultImage = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的已标记状态的前景颜色。
        /// </summary>
        public Color SNItemMarkedForeColor
        {
            get { return this.actualStyle_SNItemMarkedForeColor; }
            set { this.actualStyle_SNItemMarkedForeColor = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的已标记状态的字体。
        /// </summary>
        public Font SNItemMarkedFont
        {
            // With the defaults, a marked item differs from an unmarked one by this bold font and
            // by the orange-red fore color.
            get { return this.actualStyle_SNItemMarkedFont; }
            set { this.actualStyle_SNItemMarkedFont = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的未标记状态的前景颜色。
        /// </summary>
        public Color SNItemUnMarkedForeColor
        {
            get { return this.actualStyle_SNItemUnMarkedForeColor; }
            set { this.actualStyle_SNItemUnMarkedForeColor = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的未标记状态的字体。
        /// </summary>
        public Font SNItemUnMarkedFont
        {
            get { return this.actualStyle_SNItemUnMarkedFont; }
            set { this.actualStyle_SNItemUnMarkedFont = value; }
        }

        /// <summary>
        /// 获取或设置考试导航子项的已回答状态的图像。
        /// </summary>
        public Image SNItemAnsweredImage
        {
            get { return this.actualStyle_SNItemAnsweredImage; }
            set { this.actualStyle_SNItemAnsweredImage = value; }
        }
        
        /// <summary>
        /// 获取或设置考试导航子项的未回答状态的图像。
        /// </summary>
        public Image SNItemUnAnsweredImage
        {
            get { return this.actualStyle_SNItemUnAnsweredImage; }
            set { this.actualStyle_SNItemUnAnsweredImage = value; }
        }

        /// <summary>
        /// 构造 <see cref="Testing.Navigation.SNNavigationViewStyle"/> 类型
        /// 的新实例。
        /// </summary>
        public SNNavigationViewStyle()
        {
            // 设置考试导航视图所在壳中的默认样式。
            this.SNItemSpace = 3;
            // Width and height of 28 together with spacing 3 give each item a 34 by 34 cell.
            this.SNItemWidth = 28;
            this.SNItemHeight = 28;
            this.SNItemDefaultForeColor = Color.Black;
            this.SNItemDefaultBackColor = Color.Transparent;
            // Each instance creates its own three Font objects, so fonts are not shared between
            // style instances.
            this.SNItemDefaultFont = new Font("SimSun", 9f, FontStyle.Regular);
            this.SNItemDefaultImage = null;
            this.SNItemMarkedForeColor = Color.OrangeRed;
            this.SNItemMarkedFont = new Font("SimSun", 9F, FontStyle.Bold);
            // Unmarked uses the same black color and regular 9-point font as the default state. An
            // item therefore looks the same before it is marked and after its mark is removed.
            this.SNItemUnMarkedForeColor = Color.Black;
            this.SNItemUnMarkedFont = new Font("SimSun", 9F, FontStyle.Regular);
            this.SNItemAnsweredImage = null;
            this.SNItemUnAnsweredImage = null;
        }
    }
}
