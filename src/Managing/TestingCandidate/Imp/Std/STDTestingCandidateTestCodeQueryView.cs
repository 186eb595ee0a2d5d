/*
 * A WinForms user control with a toolbar holding two buttons and a multi-line editor where test
 * codes are typed one per line. The constructor builds the controls and then wires the two button
 * clicks. The find button turns the editor's non-blank lines into a list of trimmed codes and
 * raises TestCodeQuerying only when that list is not empty. The all-records button raises
 * TestCodeAllQuerying with no codes. The host subscribes to these two events and runs the actual
 * query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingCandidate.Imp.Std
{
    /// <summary>
    /// 标准模块考生考号查询负责表现层显示的类。
    /// </summary>
    public class STDTestingCandidateTestCodeQueryView : UserControl
    {
        #region Constructor

        /// <summary>
        /// 构造一个新的标准模块考生考号查询界面类。
        /// </summary>
        public STDTestingCandidateTestCodeQueryView()
        {
            // InitializeComponent must run first, because the bar button items that Init
            // subscribes to are null until it creates them.
            InitializeComponent();
            Init();
        }

        #endregion

        #region Method

        #region Init

        /// <summary>
        /// 初始化信息。
        /// </summary>
        /// <returns> 无 </returns>
        private void Init()
        {
            // Handlers are added with +=, so calling Init a second time would raise each event
            // twice per click.
            barBtnCondTestCode.ItemClick += new ItemClickEventHandler(barBtnCondTestCode_ItemClick);
            barBtnCondTestCodeAll.ItemClick += new ItemClickEventHandler(barBtnCondTestCodeAll_ItemClick);
        }
        #endregion

        #endregion

        #region Event

        #region TestCodeQuerying Event

        /// <summary> 
        /// 考生考号查询事件。
        /// </summary>   
        public event EventHandler<TestingCandidateTestCodeQueryingEventArgs> TestCodeQuerying;

        /// <summary> 
        /// 引发考生考号查询事件。
        /// </summary>   
        /// <params name="sender"> 引发事件的对象。 </params>
        /// <params name="e"> 事件相关参数。 </params>
        /// <returns> 无 </returns>  
        protected void OnTestCodeQuerying(object sender, TestingCandidateTestCodeQueryingEventArgs e)
        {
            // With no subscribers the event is skipped, so a click does nothing visible.
            if (TestCodeQuerying != null)
            {
                TestCodeQuerying(sender, e);
            }
        }

        #endregion


        #region TestCodeAllQuerying Event

        /// <summary>
        /// 考生考号全部查询事件。
        /// </summary>  
        public event EventHandler TestCodeAllQuerying;

        /// <summary> 
        /// 引发考生考号全部查询事件。
        /// </summary>   
        /// <params name="sender"> 引发事件的对象。 </params>
        /// <params name="e"> 事件相关参数。 </params>
        /// <returns> 无 </returns>  
        protected void OnTestCodeAllQuerying(object sender, EventArgs e)
        {
            if (TestCodeAllQuerying != null)
            {
                TestCodeAllQuerying(sender, e);
            }
        }
        #endregion

        #endregion
        private void barBtnCondTestCodeAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The sender and the ItemClickEventArgs are forwarded unchanged, so subscribers
            // receive the DevExpress arguments typed only as EventArgs.
            OnTestCodeAllQuerying(sender, e);
        }
        private void barBtnCondTestCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            TestingCandidateTestCodeQueryingEventArgs args = new TestingCandidateTestCodeQueryingEventArgs();

            // Lines splits the editor text into lines and keeps their order. For example, the
            // lines "  A01 ", "" and "B02" give the list ["A01", "B02"]. Duplicate codes are kept.
            foreach (string line in this.editTestCodes.Lines)
            {
                if (!string.IsNullOrWhiteSpace(line))
                {
                    args.TestCodes.Add(line.Trim());
                }
            }

            // When every line is blank, no event is raised and the user gets no message.
            if (args.TestCodes.Count > 0)
            {
                this.OnTestCodeQuerying(sender, args);
            }
        }

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"> 如果应释放托管资源，为 true；否则为 false。 </param>
        protected override void Dispose(bool disposing)
        {
            // The shown InitializeComponent never assigns components, so this branch is skipped.
            // base.Dispose still runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.barMng = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barTool = new DevExpress.XtraBars.Bar();
            this.barBtnCondTestCode = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCondTestCodeAll = new DevExpress.XtraBars.BarButtonItem();
            this.editTestCodes = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barMng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTestCodes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barMng
            // 
            this.barMng.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTool});
            this.barMng.DockControls.Add(this.barDockControlTop);
            this.barMng.DockControls.Add(this.barDockControlBottom);
            this.barMng.DockControls.Add(this.barDockControlLeft);
            this.barMng.DockControls.Add(this.barDockControlRight);
            this.barMng.Form = this;
            this.barMng.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnCondTestCode,
            this.barBtnCondTestCodeAll});
            this.barMng.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(217, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 387);
            this.barDockControlBottom.Size = new System.Drawing.Size(217, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 358);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(217, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 358);
            // 
            // barTool
            // 
            this.barTool.BarName = "Tools";
            this.barTool.DockCol = 0;
            this.barTool.DockRow = 0;
            this.barTool.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTool.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCondTestCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCondTestCodeAll, true)});
            this.barTool.OptionsBar.AllowQuickCustomization = false;
            this.barTool.OptionsBar.DisableClose = true;
            this.barTool.OptionsBar.DisableCustomization = true;
            this.barTool.OptionsBar.DrawDragBorder = false;
            this.barTool.OptionsBar.UseWholeRow = true;
            this.barTool.Text = "Tools";
            // 
            // barBtnCondTestCode
            // 
            this.barBtnCondTestCode.Caption = "查找";
            this.barBtnCondTestCode.Id = 0;
            this.barBtnCondTestCode.Name = "barBtnCondTestCode";
            // 
            // barBtnCondTestCodeAll
            // 
            this.barBtnCondTestCodeAll.Caption = "全部记录";
            this.barBtnCondTestCodeAll.Id = 1;
            this.barBtnCondTestCodeAll.Name = "barBtnCondTestCodeAll";
            // 
            // editTestCodes
            // 
            this.editTestCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editTestCodes.Location = new System.Drawing.Point(0, 29);
            this.editTestCodes.MenuManager = this.barMng;
            this.editTestCodes.Name = "editTestCodes";
            this.editTestCodes.Size = new System.Drawing.Size(217, 358);
            this.editTestCodes.TabIndex = 4;
            // 
            // STDTestingCandidateTestCodeQueryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editTestCodes);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "STDTestingCandidateTestCodeQueryView";
            this.Size = new System.Drawing.Size(217, 387);
            ((System.ComponentModel.ISupportInitialize)(this.barMng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTestCodes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These designer fields are created in InitializeComponent. barMng owns the toolbar, its
        /// two items and the four dock controls.
        /// </summary>
        private DevExpress.XtraBars.BarManager barMng;
        private DevExpress.XtraBars.Bar barTool;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnCondTestCode;
        private DevExpress.XtraBars.BarButtonItem barBtnCondTestCodeAll;
        private DevExpress.XtraEditors.MemoEdit editTestCodes;
    }

    #region TestingCandidateTestCodeQueryingEventArgs Class
    /// <summary>
    /// 考生输入的考号参数类。
    /// </summary>
    public class TestingCandidateTestCodeQueryingEventArgs : EventArgs
    {
        /// <summary>
        /// Assigned once, by the constructor, through the protected setter.
        /// </summary>
        private List<string> testCodes;
        /// <summary>
        /// 构造一个新的考生考号查询事件参数类。
        /// </summary>
        public TestingCandidateTestCodeQueryingEventArgs()
        {
            // The list starts empty, so TestCodes is never null after construction and the click
            // handler can add to it directly.
            TestCodes = new List<string>();
        }

        /// <summary>
        /// 获取或设置考号列表。
        /// </summary>
        /// <value> 考号列表 </value>
        public List<string> TestCodes
        {
            get
            {
                return testCodes;
            }

            // Outside code can add or remove codes but cannot replace the list; only this class
            // and its subclasses can.
            protected set
            {
                testCodes = value;
            }
        }
    }
    #endregion
}
