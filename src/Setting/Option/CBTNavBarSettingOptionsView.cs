/*
 * Shows a collection of setting options in a DevExpress navigation bar, with one expanded group
 * per option and one clickable item per operation of that option. SetSettingOptions or
 * SetSettingOptionOwner clears the bar, stores the collection and rebuilds the bar from it, and
 * the click handler later needs that stored collection. Group and item names carry the option and
 * operation names. A click therefore looks the option up by its group name and runs the operation
 * by its item name, then refreshes the group caption and each item's caption, enabled and visible
 * state. The constructor clears the placeholder groups and items the designer creates, so only
 * bound options are ever shown.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Setting.Option
{
    using DevExpress.XtraNavBar;
    using DevExpress.XtraNavBar.ViewInfo;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using ETestPlatform.SubSystem.CBT.Model.Testing;

    public class CBTNavBarSettingOptionsView : UserControl, ISettingOptionsView
    {
        private IContainer components = null;
        /// <summary>
        /// Collection last passed to SetSettingOptions, possibly null; the click handler looks
        /// options up in it by group name.
        /// </summary>
        private ISettingOptionCollection settingOptions;
        public CBTNavBarSettingOptionsView()
        {
            this.InitializeComponent();
            Init();
        }

        #region 私有辅助函数
        private void Init()
        {
            ClearView();
        }
        #endregion

        #region 受保护的成员函数
        /// <summary>
        /// 更新选项显示信息。
        /// </summary>
        /// <param name="nbg"></param>
        /// <param name="settingOption"></param>
        protected void UpdateSettingOptionDisplayInfo(NavBarGroup nbg, ISettingOption settingOption)
        {
            // The caption is the option text followed by its current state text in parentheses, so
            // option text A in state B gives "A(B)". It is rebuilt after every operation because
            // the state may change.
            nbg.Caption = string.Format("{0}({1})"
                , settingOption.GetSettingOptionInfo().GetSettingOptionText()
                , settingOption.GetCurrentSettingOptionStateInfo().GetSettingOptionStateText());
        }
        /// <summary>
        /// 更新选项操作显示信息。
        /// </summary>
        /// <param name="nbi"></param>
        /// <param name="settingOptionOperation"></param>
        protected void UpdateSettingOptionOperationDisplayInfo(NavBarItem nbi, ISettingOptionOperation settingOptionOperation)
        {
            // Caption, enabled and visible flags all come from the operation, so calling this
            // again after an operation runs reflects its new availability.
            nbi.Caption = settingOptionOperation.GetSettingOptionOperateText();
            nbi.Enabled = settingOptionOperation.GetSettingOptionOperateEnable();
            nbi.Visible = settingOptionOperation.GetSettingOptionOperateVisible();
        }
        /// <summary>
        /// 清除设置选项显示信息。
        /// </summary>
        protected void ClearView()
        {
            // Empties both the groups and the items, including the placeholder entries built by
            // InitializeComponent.
            this.navBar.Groups.Clear();
            this.navBar.Items.Clear();
        }
        /// <summary>
        /// 初始化设置选项显示信息。
        /// </summary>
        /// <param name="settingOptions"></param>
        protected void InitView(ISettingOptionCollection settingOptions)
        {
            // Expects a non-null collection; SetSettingOptions only calls this after checking for
            // null.
            foreach (ISettingOption so in settingOptions)
            {
                // Create the new group.
                NavBarGroup nbg = new NavBarGroup();
                // The group name is the option name, which the click handler passes to
                // GetSettingOptionByName.
                nbg.Name = so.GetSettingOptionInfo().GetSettingOptionName();
                nbg.Expanded = true;
                UpdateSettingOptionDisplayInfo(nbg, so);
                this.navBar.Groups.Add(nbg);

                // Create a new item.
                foreach (ISettingOptionOperation so_op in so.GetSettingOptionOperations())
                {
                    NavBarItem nbi = new NavBarItem();
                    // The item name is the operation name, which is handed back to
                    // ExecuteSettingOptionOperate when the item is clicked.
                    nbi.Name = so_op.GetSettingOptionOperateName();
                    // Every item shares this one handler, which tells items apart by the names of
                    // the clicked link's item and group.
                    nbi.LinkClicked += new NavBarLinkEventHandler(nbi_new_LinkClicked);
                    UpdateSettingOptionOperationDisplayInfo(nbi, so_op);
                    this.navBar.Items.Add(nbi);

                    // Links are added in the order the operations are enumerated, and the click
                    // handler's index-based refresh depends on that order.
                    nbg.ItemLinks.Add(nbi);
                }
            }
        }
        #endregion

        #region 事件响应
        private void nbi_new_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            string operateName = e.Link.Item.Name;
            string settingOptionName = e.Link.Group.Name;

            // Needs the collection stored by SetSettingOptions; the item names came from that same
            // collection.
            ISettingOption so = this.settingOptions.GetSettingOptionByName(settingOptionName);
            Debug.Assert(so != null);
            // The bool result is not checked, so the display is refreshed whether or not the
            // operation reports success.
            so.ExecuteSettingOptionOperate(operateName);

            UpdateSettingOptionDisplayInfo(e.Link.Group, so);
            // Operations are matched to the group's links by position, so the second operation
            // updates ItemLinks[1]. This holds only while the option returns its operations in the
            // same order and number as when InitView built the group.
            int i = 0;
            foreach (ISettingOptionOperation so_op in so.GetSettingOptionOperations())
            {
                NavBarItem nbi_t = e.Link.Group.ItemLinks[i++].Item;
                UpdateSettingOptionOperationDisplayInfo(nbi_t, so_op);
            }

            // Running this particular operation empties the whole bar after the refresh above,
            // while the stored collection is kept.
            if (string.Equals(operateName, "_testingopen_us_disable"))
            {
                ClearCustomView();
            }
        }
        #endregion

        public void SetSettingOptions(ISettingOptionCollection settingOptions)
        {
            // Clearing first means a new collection never adds to old entries, and a null
            // collection leaves an empty bar.
            this.ClearView();
            // Stored even when null; in that case the bar has no items, so the click handler
            // cannot run.
            this.settingOptions = settingOptions;
            if (settingOptions != null)
            {
                this.InitView(settingOptions);
            }
        }

        /// <summary>
        /// A null owner clears the bar; otherwise the owner's option collection is shown.
        /// </summary>
        public void SetSettingOptionOwner(ISettingOptionOwner settingOptionOwner)
        {
            if (settingOptionOwner == null)
            {
                this.SetSettingOptions(null);
            }
            else
            {
                this.SetSettingOptions(settingOptionOwner.GetSettingOptions());
            }
        }

        /// <summary>
        /// Only the displayed groups and items are removed; the stored collection stays, so calling
        /// SetSettingOptions again is how the options are shown once more.
        /// </summary>
        public void ClearCustomView()
        {
            this.ClearView();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).BeginInit();
            this.SuspendLayout();
            // 
            // navBar
            // 
            this.navBar.ActiveGroup = this.navBarGroup1;
            this.navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.navBarItem4,
            this.navBarItem5,
            this.navBarItem6});
            this.navBar.Location = new System.Drawing.Point(0, 0);
            this.navBar.Name = "navBar";
            this.navBar.OptionsNavPane.ExpandedWidth = 464;
            this.navBar.Size = new System.Drawing.Size(464, 456);
            this.navBar.TabIndex = 0;
            this.navBar.Text = "navBarControl1";
            this.navBar.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "启动状态(已启动)";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "启动";
            this.navBarItem3.Name = "navBarItem3";
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "停止";
            this.navBarItem2.Enabled = false;
            this.navBarItem2.Name = "navBarItem2";
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "更多操作...(当前状态)";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarItem5
            // 
            this.navBarItem5.Caption = "操作1";
            this.navBarItem5.Name = "navBarItem5";
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "操作2";
            this.navBarItem4.Name = "navBarItem4";
            // 
            // navBarItem6
            // 
            this.navBarItem6.Caption = "操作3";
            this.navBarItem6.Name = "navBarItem6";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // CBTNavBarSettingOptionsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBar);
            this.Name = "CBTNavBarSettingOptionsView";
            this.Size = new System.Drawing.Size(464, 456);
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).EndInit();
            this.ResumeLayout(false);

        }
        private NavBarControl navBar;
        private NavBarGroup navBarGroup1;
        private NavBarItem navBarItem3;
        private NavBarItem navBarItem2;
        private NavBarItem navBarItem1;
        private NavBarGroup navBarGroup2;
        private NavBarItem navBarItem5;
        private NavBarItem navBarItem4;
        private NavBarItem navBarItem6;
        #endregion
    }
}
