/*
 * A WinForms user control that stacks one navigation item per section in a container panel. Above
 * it is a top banner whose single button collapses the control to that button's width and expands
 * it back. AddSectionNavInfo wraps each section in a SectionNavItemEx through MakeControl, and the
 * item's selecting event is re-raised as SectionNavInfoSelecting with this view as the sender;
 * callers then mark the choice with SelectSectionNavInfoWithSingle. Selection state lives only in
 * the item controls, and every lookup casts each child of panelContainer to ISectionNavItem, so
 * nothing else may be added there. LayoutSectionNavInfos positions the items and runs again on
 * every size change, including collapse and expand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ETestPlatform.SubSystem.CBT.Presentation.Common;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Section;


namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Section
{
    using ETestPlatform.Biz.Model.Paper.SectionSheet.UI;

    public class SysButtonTestingSectionNavView : UserControl, ITestingSectionNavView
    {
        #region constructors
        public SysButtonTestingSectionNavView()
        {
            InitializeComponent();

            Init();
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the designer controls exist before the
        /// images and banner visibility are applied; images left null fall back in MakeControl. The
        /// toggle starts with the collapse image, matching ZDState false while btnZD.Tag is null.
        /// </summary>
        public SysButtonTestingSectionNavView(Control parent,
            System.Drawing.Image zd_Image_Collapse = null,
            System.Drawing.Image zd_Image_Expand = null,
            System.Drawing.Image tsn_FGImage_Normal = null,
            System.Drawing.Image tsn_FGImage_Selected = null,
            System.Drawing.Image tsn_BGImage_Normal = null,
            System.Drawing.Image tsn_BGImage_Selected = null,
            IResourceProvider resourceProvider = null,
            bool visibleTopBanner = true)
            : this()
        {
            this.Parent = parent;
            this.Dock = DockStyle.Fill;

            this.ZD_Image_Collapse = zd_Image_Collapse;
            this.ZD_Image_Expand = zd_Image_Expand;
            this.TSN_FGImage_Normal = tsn_FGImage_Normal;
            this.TSN_FGImage_Selected = tsn_FGImage_Selected;
            this.TSN_BGImage_Normal = tsn_BGImage_Normal;
            this.TSN_BGImage_Selected = tsn_BGImage_Selected;

            this.btnZD.BackgroundImage = ZD_Image_Collapse;

            this.ResourceProvider = resourceProvider;
            this.VisibleTopBanner = visibleTopBanner;
        }
        #endregion

        #region fields
        private IContainer components = null;

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Button btnZD;

        public static readonly int WIDTH_DEFAULT_VM_SECTION_NAV_INFO_CTRL = 180;
        /// <summary>
        /// Height given to every item built by MakeControl.
        /// </summary>
        public static readonly int HEIGHT_DEFAULT_VM_SECTION_NAV_INFO_CTRL = 40;

        /// <summary>
        /// Width saved by the last collapse and restored on expand; it stays 0 until the first
        /// collapse.
        /// </summary>
        private int width_last;
        #endregion

        #region events
        public event EventHandler<SectionNavInfoSelectingEventArgs> SectionNavInfoSelecting;
        protected void OnSectionNavInfoSelecting(object sender, SectionNavInfoSelectingEventArgs e)
        {
            if (SectionNavInfoSelecting != null)
            {
                SectionNavInfoSelecting(sender, e);
            }
        }

        public event EventHandler<SectionNavZDStateEventArgs> SectionNavInfoZDStateChanged;
        protected void OnSectionNavInfoZDStateChanged(object sender, SectionNavZDStateEventArgs e)
        {
            if (SectionNavInfoZDStateChanged != null)
            {
                SectionNavInfoZDStateChanged(sender, e);
            }
        }
        #endregion

        #region properties
        public System.Drawing.Image ZD_Image_Collapse
        {
            get; private set;
        }

        public System.Drawing.Image ZD_Image_Expand
        {
            get; private set;
        }

        public System.Drawing.Image TSN_FGImage_Normal
        {
            get; private set;
        }

        public System.Drawing.Image TSN_FGImage_Selected
        {
            get; private set;
        }

        public System.Drawing.Image TSN_BGImage_Normal
        {
            get; private set;
        }

        public System.Drawing.Image TSN_BGImage_Selected
        {
            get; private set;
        }
        #endregion

        #region properties
        /// <summary>
        /// True means collapsed, stored in btnZD.Tag, with null read as false. Example: collapsing
        /// a 516-wide control saves 516, shrinks it to btnZD.Width (24 in the designer) and raises
        /// the event with 24; expanding restores 516 and raises the event with 516. Each width
        /// change also fires OnViewSizeChanged and so triggers a new layout.
        /// </summary>
        public bool ZDState
        {
            get
            {
                return btnZD.Tag == null ? false : Convert.ToBoolean(btnZD.Tag);
            }
            set
            {
                if (value)
                {
                    panelContainer.Visible = false;
                    width_last = this.Width;
                    this.Width = btnZD.Width;
                    btnZD.BackgroundImage = ZD_Image_Expand;
                    btnZD.Tag = value;

                    OnSectionNavInfoZDStateChanged(this, new SectionNavZDStateEventArgs(btnZD.Width));
                }
                else
                {
                    panelContainer.Visible = true;
                    this.Width = width_last;
                    btnZD.BackgroundImage = ZD_Image_Collapse;
                    btnZD.Tag = value;

                    OnSectionNavInfoZDStateChanged(this, new SectionNavZDStateEventArgs(width_last));
                }
            }
        }

        public IResourceProvider ResourceProvider
        {
            get;
            set;
        }

        /// <summary>
        /// btnZD sits inside panelTop, so hiding the banner also hides the collapse toggle.
        /// </summary>
        public bool VisibleTopBanner
        {
            get
            {
                return panelTop.Visible;
            }
            set
            {
                panelTop.Visible = value;
            }
        }
        #endregion

        #region ITestingSectionNavView Members
        public void ClearSelectStates()
        {
            foreach (ISectionNavItem item in panelContainer.Controls)
            {
                item.SelectState = false;
            }
        }

        /// <summary>
        /// The children are copied to an array before Clear so each one can still be disposed after
        /// the collection is emptied.
        /// </summary>
        public void ClearView()
        {
            Control[] ctrls = new Control[panelContainer.Controls.Count];
            panelContainer.Controls.CopyTo(ctrls, 0);
            panelContainer.Controls.Clear();
            foreach (Control ctrl in ctrls)
            {
                ctrl.Dispose();
            }
        }

        public void AddSectionNavInfo(UISectionSheet sectionNavInfo)
        {
            Control ctrl = MakeControl(sectionNavInfo);

            panelContainer.Controls.Add(ctrl);
        }

        public void SelectSectionNavInfoWithSingle(UISectionSheet sectionNavInfo)
        {
            foreach (ISectionNavItem item in panelContainer.Controls)
            {
                // Every item is set, so each item not equal to the argument is deselected;
                // equality is UISectionSheet's own Equals.
                item.SelectState = item.SectionNavInfo.Equals(sectionNavInfo);
            }
        }

        /// <summary>
        /// Controls keep insertion order, so this is the first section added, or null when there
        /// are none.
        /// </summary>
        public UISectionSheet GetFirstSectionNavInfo()
        {
            if (panelContainer.Controls.Count == 0)
            {
                return null;
            }

            return (panelContainer.Controls[0] as ISectionNavItem).SectionNavInfo;
        }

        public void LayoutSectionNavInfos()
        {
            // The items are taken as a snapshot in Controls order and handed to the shared
            // vertical layout helper.
            SectionNavItemLayout.LayoutVertical(this.panelContainer, GetSectionNavItems(), 4);
        }

        public UISectionSheet GetSelectSectionNavInfoWithSingle()
        {
            // Returns the first selected item in Controls order, or null when none is selected.
            foreach (ISectionNavItem item in panelContainer.Controls)
            {
                if (item.SelectState)
                {
                    return item.SectionNavInfo;
                }
            }

            return null;
        }
        #endregion

        #region overrides
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private methods
        private void Init()
        {
            btnZD.BackgroundImageLayout = ImageLayout.Stretch;

            btnZD.Click += new EventHandler(btnZD_Click);
            this.SizeChanged += new EventHandler(OnViewSizeChanged);
        }

        private void OnViewSizeChanged(object sender, EventArgs e)
        {
            LayoutSectionNavInfos();
        }

        void btnZD_Click(object sender, EventArgs e)
        {
            this.ZDState = !this.ZDState;
        }

        protected Control MakeControl(UISectionSheet sectionNavInfo)
        {
            // Each foreground image is the supplied one if set; otherwise it is the image the
            // resource provider returns for the section's icon resource name; otherwise it is
            // null. Normal and selected fall back to the same resource image, and the background
            // images are passed as given.
            SectionNavItemEx sectionNavItem = new SectionNavItemEx(
                this.TSN_FGImage_Normal != null ? this.TSN_FGImage_Normal : ResourceProvider != null ? ResourceProvider.GetImageByResName(sectionNavInfo.UISSSetting.IconResName) : null, 
                this.TSN_FGImage_Selected != null ? this.TSN_FGImage_Selected : ResourceProvider != null ? ResourceProvider.GetImageByResName(sectionNavInfo.UISSSetting.IconResName) : null,
                this.TSN_BGImage_Normal,
                this.TSN_BGImage_Selected);

            sectionNavItem.SectionNavInfo = sectionNavInfo;
            sectionNavItem.Height = HEIGHT_DEFAULT_VM_SECTION_NAV_INFO_CTRL;

            // Item clicks reach subscribers only through this handler.
            sectionNavItem.SectionNavItemSelecting += new EventHandler(OnTSNItemSelecting);

            return sectionNavItem;
        }

        void OnTSNItemSelecting(object sender, EventArgs e)
        {
            ISectionNavItem tsni = sender as ISectionNavItem;
            System.Diagnostics.Debug.Assert(tsni != null);

            // Re-raised with this view, not the item, as the sender, and carrying the item's
            // section.
            OnSectionNavInfoSelecting(this, new SectionNavInfoSelectingEventArgs(tsni.SectionNavInfo));
        }

        protected IEnumerable<ISectionNavItem> GetSectionNavItems()
        {
            List<ISectionNavItem> ret = new List<ISectionNavItem>();

            foreach (ISectionNavItem item in panelContainer.Controls)
            {
                ret.Add(item);
            }

            return ret;
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// The fill panel is added before the top panel because WinForms docks later-added controls
        /// first, so the banner takes the top 26 pixels and the container fills the rest; btnZD is
        /// anchored top-right inside the banner.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnZD = new System.Windows.Forms.Button();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnZD);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(516, 26);
            this.panelTop.TabIndex = 0;
            // 
            // btnZD
            // 
            this.btnZD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZD.BackColor = System.Drawing.Color.Transparent;
            this.btnZD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZD.FlatAppearance.BorderSize = 0;
            this.btnZD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnZD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnZD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZD.Location = new System.Drawing.Point(490, 1);
            this.btnZD.Name = "btnZD";
            this.btnZD.Size = new System.Drawing.Size(24, 24);
            this.btnZD.TabIndex = 0;
            this.btnZD.UseVisualStyleBackColor = false;
            // 
            // panelContainer
            // 
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 26);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(516, 374);
            this.panelContainer.TabIndex = 0;
            // 
            // SysButtonTestingSectionNavView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.panelTop);
            this.Name = "SysButtonTestingSectionNavView";
            this.Size = new System.Drawing.Size(516, 400);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
