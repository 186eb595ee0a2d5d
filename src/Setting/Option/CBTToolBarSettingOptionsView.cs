/*
 * Shows the operations of a set of setting options as right-aligned bold buttons on a DevExpress
 * bar, and keeps each button's caption, enabled state and visibility in step with its option.
 * SetSettingOptions, called directly or through an owner, first removes the previous buttons and
 * event subscriptions with ClearView. InitView then adds one button per operation and subscribes
 * to each option's state change. Each button stores its operation name in Name and its option name
 * in Tag, and the click and state-change handlers use that pair to find the option and refresh all
 * of its buttons. The bils list holds every link added, so ClearView can remove them and lookups
 * can search them.
 */
using DevExpress.XtraBars;

namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option
{
    public class CBTToolBarSettingOptionsView : ISettingOptionsView
    {
        #region constructors
        /// <summary>
        /// Init runs after the list exists because ClearView walks bils; it also sets the default
        /// red foreground before any button is built.
        /// </summary>
        public CBTToolBarSettingOptionsView(Bar bar)
        {
            this.bar = bar;
            this.bils = new System.Collections.Generic.List<BarItemLink>();
            Init();
        }
        #endregion

        #region properties
        /// <summary>
        /// Foreground colour copied onto each button when InitView builds it; changing it later
        /// does not recolour buttons already on the bar.
        /// </summary>
        public System.Drawing.Color ViewRenderColor
        {
            get;
            set;
        }
        #endregion

        #region fields
        /// <summary>
        /// Collection currently shown; ClearView unsubscribes from its options, and clicks resolve
        /// option names through it.
        /// </summary>
        private ISettingOptionCollection settingOptions;
        private System.Collections.Generic.List<BarItemLink> bils;
        private Bar bar;
        #endregion

        #region ISettingOptionsView Members
        public void SetSettingOptions(ISettingOptionCollection settingOptions)
        {
            // ClearView must run before the field is overwritten, because it unsubscribes from the
            // options of the collection still stored there; a null argument leaves the bar empty.
            ClearView();

            this.settingOptions = settingOptions;
            if (settingOptions != null)
            {
                InitView(settingOptions);
            }
        }

        public void SetSettingOptionOwner(ISettingOptionOwner settingOptionOwner)
        {
            if (settingOptionOwner == null)
            {
                SetSettingOptions(null);
            }
            else
            {
                SetSettingOptions(settingOptionOwner.GetSettingOptions());
            }
        }

        public void ClearCustomView()
        {
            ClearView();
        }
        #endregion

        #region private methods
        private void Init()
        {
            this.ViewRenderColor = System.Drawing.Color.Red;
            ClearView();
        }

        protected void UpdateSettingOptionDisplayInfo(BarSubItem bsi, ISettingOption settingOption)
        {
            bsi.Caption = string.Format("{0}({1})", settingOption.GetSettingOptionInfo().GetSettingOptionText(), settingOption.GetCurrentSettingOptionStateInfo().GetSettingOptionStateText());
        }

        protected void UpdateSettingOptionOperationDisplayInfo(BarButtonItem bbi, ISettingOptionOperation settingOptionOperation)
        {
            bbi.Caption = settingOptionOperation.GetSettingOptionOperateText();

            bbi.Enabled = settingOptionOperation.GetSettingOptionOperateEnable();
            bbi.Visibility = settingOptionOperation.GetSettingOptionOperateVisible() 
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        protected void ClearView()
        {
            if (settingOptions != null)
            {
                foreach (ISettingOption so in settingOptions)
                {
                    so.SettingOptionStateChanged -= new System.EventHandler(OnSettingOptionStateChanged);
                }
            }

            foreach (var bil in bils)
            {
                bar.RemoveLink(bil);
                // The item is removed from the bar manager as well as the link from the bar, so
                // repeated rebuilds do not leave old items registered.
                bar.Manager.Items.Remove(bil.Item);
            }

            bils.Clear();
        }

        protected void InitView(ISettingOptionCollection settingOptions)
        {
            BarButtonItem bbi;
            foreach (ISettingOption so in settingOptions)
            {
                foreach (ISettingOptionOperation soo in so.GetSettingOptionOperations())
                {
                    bbi = new BarButtonItem();
                    bbi.Name = soo.GetSettingOptionOperateName();
                    bbi.Tag = so.GetSettingOptionInfo().GetSettingOptionName();
                    bbi.Alignment = BarItemLinkAlignment.Right;
                    bbi.Appearance.ForeColor = ViewRenderColor;
                    // Two steps: first a bold copy of the current font, then a 20-point font with
                    // the same name that keeps the bold style.
                    bbi.Appearance.Font = new System.Drawing.Font(bbi.Appearance.Font, System.Drawing.FontStyle.Bold);
                    bbi.Appearance.Font = new System.Drawing.Font(bbi.Appearance.Font.Name, 20f, bbi.Appearance.Font.Style);
                    bbi.ItemClick += bbi_new_ItemClick;

                    UpdateSettingOptionOperationDisplayInfo(bbi, soo);

                    bils.Add(bar.AddItem(bbi));
                }

                // Subscribed after the option's buttons are in bils, so the handler can look them
                // up.
                so.SettingOptionStateChanged += new System.EventHandler(OnSettingOptionStateChanged);
            }
        }

        private void OnSettingOptionStateChanged(object sender, System.EventArgs e)
        {
            // The sender is expected to be the option itself; its name selects which buttons get
            // refreshed.
            ISettingOption so = (ISettingOption)sender;
            System.Diagnostics.Debug.Assert(so != null);

            BarSubItem bsi = FindBarSubItemBySettingOptionName(so.GetSettingOptionInfo().GetSettingOptionName());
            System.Diagnostics.Debug.Assert(bsi != null);

            UpdateSettingOptionView(bsi, so);
        }

        void bbi_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                string operateName = e.Link.Item.Name;
                string settingOptionName = (string)e.Link.Item.Tag;

                BarSubItem bsi = (BarSubItem)e.Link.OwnerItem;

                ISettingOption setting = settingOptions.GetSettingOptionByName(settingOptionName);
                System.Diagnostics.Debug.Assert(setting != null);
                // The option performs the named operation; the boolean result only decides whether
                // the bar is cleared below.
                bool ret = setting.ExecuteSettingOptionOperate(operateName);

                UpdateSettingOptionView(bsi, setting);

                // When the operation with this exact name reports success, every button is removed
                // and the subscriptions are dropped, while settingOptions keeps its value.
                if (string.Equals(operateName, "_testingopen_us_disable") && ret)
                {
                    ClearCustomView();
                }
            }
            finally
            {
                // Restored in finally so that an exception from the operation does not leave the
                // wait cursor showing.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        protected BarSubItem FindBarSubItemBySettingOptionName(string settingOptionName)
        {
            System.Predicate<BarItemLink> match = (item) => 
            { return string.Equals((string)item.Item.Tag, settingOptionName); };
            BarItemLink item = bils.Find(match);

            return null == item ? null : (BarSubItem)item.OwnerItem;
        }

        protected void UpdateSettingOptionView(BarSubItem bsi, ISettingOption settingOption)
        {
            BarButtonItem bbi;
            foreach (ISettingOptionOperation soo in settingOption.GetSettingOptionOperations())
            {
                // Both the operation name and the option name must match, since two options may
                // expose operations with the same name.
                bbi = (BarButtonItem)bils.Find(l => string.Equals(l.Item.Name, soo.GetSettingOptionOperateName()) && string.Equals((string)l.Item.Tag, settingOption.GetSettingOptionInfo().GetSettingOptionName())).Item;

                UpdateSettingOptionOperationDisplayInfo(bbi, soo);
            }
        }
        #endregion
    }
}
