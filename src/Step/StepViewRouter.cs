/*
 * Moves a flow of step views from one step to the next by name. Both GotoStepView overloads and
 * FinishStepView end in NavigateStepView. It resolves the name through StepViewRegistry, lets
 * StepViewNavigating subscribers cancel, asks StepViewProvider for the destination view, closes
 * the source and then opens the destination. FinishStepView first raises StepViewDirecting so a
 * subscriber can choose the destination name; if none does, the current step stays. The opened
 * view receives this router, so it can request the next move itself.
 */
using System;
using System.Diagnostics;

namespace ETestPlatform.SubSystem.CBT.Presentation.Step
{
    /// <summary>
    /// 界面布局路由（由一组Step组成的流程）
    /// (1)主要关系
    /// ————切换Step时，先取得目标界面，再关闭当前界面，最后打开目标界面
    /// 【遵循先进入下一步界面，在通知上一步界面释放控件的原理，使界面处理本身不用去关心“有一个正在显示的界面需要被释放的”】
    /// (2)StepRoute中V的创建控制，需要Provider提供
    /// </summary>
    public class StepViewRouter : IStepViewRouter
    {
        /// <summary>
        /// The router starts with an empty registry. The provider check is a debug-only assertion.
        /// </summary>
        public StepViewRouter(IStepViewProvider viewProvider)
        {
            System.Diagnostics.Debug.Assert(viewProvider != null);

            this.StepViewRegistry = new StepViewRegistry();
            this.StepViewProvider = viewProvider;
        }

        #region IStepViewRouter 成员

        /// <summary>
        /// Raised before any view changes; only Cancel is read back afterwards.
        /// </summary>
        public event EventHandler<StepViewNavigatingEventArgs> StepViewNavigating;
        protected void OnStepViewNavigating(StepViewNavigatingEventArgs e)
        {
            if (StepViewNavigating != null)
            {
                StepViewNavigating(this, e);
            }
        }

        /// <summary>
        /// Raised by FinishStepView so a subscriber can set DestStepViewName. With several
        /// subscribers sharing one args object, the last value written wins.
        /// </summary>
        public event EventHandler<StepViewDirectingEventArgs> StepViewDirecting;
        protected void OnStepViewDirecting(StepViewDirectingEventArgs e)
        {
            if (this.StepViewDirecting != null)
            {
                this.StepViewDirecting(this, e);
            }
        }

        public StepViewRegistry StepViewRegistry
        {
            get;
            private set;
        }

        public IStepViewProvider StepViewProvider
        {
            get;
            private set;
        }

        protected void NavigateStepView(
                        IStepView srcStepView,
                        string destStepViewName,
                        StepViewRouteParameters destStepViewReceiveParams = null)
        {
            // An unknown name stops navigation with an exception before any event is raised or any
            // view is touched.
            StepViewFamily destStepViewFamily = this.StepViewRegistry.GetByName(destStepViewName);
            if (destStepViewFamily == null)
            {
                throw new ArgumentNullException("viewFamily_dest");
            }

            // With no source view, SrcStepViewName is null.
            StepViewNavigatingEventArgs args = new StepViewNavigatingEventArgs(
                                                          (srcStepView == null) 
                                                              ? (null) 
                                                              : (srcStepView.StepViewName), 
                                                          destStepViewName);
            this.OnStepViewNavigating(args);
            // A cancelled move leaves the source view open and untouched.
            if (args.Cancel == true)
            {
                return;
            }
            
            // 执行路由逻辑 
            try
            {
                // The destination is fetched before the source closes, so an exception from the
                // provider leaves the current view as it was.
                IStepView destStepView = StepViewProvider.GetStepView(destStepViewFamily);

                if (srcStepView != null)
                {
                    // 关闭界面
                    srcStepView.CloseStepView();
                }
                // A null destination still closes the source, which leaves no view open.
                if (destStepView != null)
                {
                    // 打开界面
                    destStepView.StepViewRouter = this;
                    // Setting the router before OpenStepView lets the new view call back into this
                    // router while it opens.
                    destStepView.OpenStepView(destStepViewReceiveParams);
                }
            }
            finally
            {   
            }
        }

        /// <summary>
        /// 执行界面流程中的下一步（转向Control中自己决定的一个StepView）
        /// 
        /// (1)只能用于某个组件调用，因为组件需要从参数集合中找到自己关注的参数
        /// </summary>
        /// <param name="currStepView"></param>
        /// <param name="postParams"></param>
        public void FinishStepView(IStepView currStepView,
                                 StepViewRouteParameters postParams = null)
        {
            // The null check is a debug-only assertion; in release builds a null view throws when
            // its name is read just below.
            System.Diagnostics.Debug.Assert(currStepView != null);

            // The destination fields start null, and postParams reach subscribers only through
            // these event args.
            StepViewDirectingEventArgs e = new StepViewDirectingEventArgs(
                                                        currStepView.StepViewName,
                                                        postParams,
                                                        null,
                                                        null);
            this.OnStepViewDirecting(e);

            // If there is no subscriber, or none chooses a destination, no navigation happens.
            if (e.DestStepViewName == null)
            {
                return;
            }

            NavigateStepView(
                currStepView,
                e.DestStepViewName,
                e.DestStepViewReceiveParams);
        }

        /// <summary>
        /// 转到指定的步进布局组件
        /// (1)可以被组件代码调用，见实现类CBTTRAssessmentNavDirectionCtrl
        /// (2)可以被UI调用，例如EditXtraFormBase
        /// </summary>
        /// <param name="currStepView"></param>
        /// <param name="destStepViewName"></param>
        /// <param name="destStepViewReceiveParams"></param>
        public void GotoStepView(IStepView currStepView,
                                 string destStepViewName,
                                 StepViewRouteParameters destStepViewReceiveParams = null)
        {
            NavigateStepView(currStepView, destStepViewName, destStepViewReceiveParams);
        }
        /// <summary>
        /// 转到指定的步进布局组件
        /// (1)不可以被组件代码调用，因为构建时组件代码无法引用组件外的类
        /// (2)可以被UI调用，例如EditXtraFormBase
        /// </summary>
        /// <param name="currStepView"></param>
        /// <param name="destStepViewFamily"></param>
        /// <param name="destStepViewReceiveParams"></param>
        public void GotoStepView(IStepView currStepView,
                        StepViewFamily destStepViewFamily,
                        StepViewRouteParameters destStepViewReceiveParams = null)
        {
            // A null family becomes a null name, which is then handed to the registry lookup.
            NavigateStepView(
                            currStepView, 
                            ((destStepViewFamily == null) 
                                    ? (null) 
                                    : (destStepViewFamily.Name)),
                            destStepViewReceiveParams);
        }

        #endregion

    }

    /// <summary>
    /// Event data for StepViewNavigating; setting Cancel to true stops the move.
    /// </summary>
    public class StepViewNavigatingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public StepViewNavigatingEventArgs(string srcStepViewName, string destStepViewName)
        {   
            this.SrcStepViewName = srcStepViewName;
            this.DestStepViewName = destStepViewName;
        }

        public string  SrcStepViewName
        {
            get;
            protected set;
        }
        /// <summary>
        /// 目标流程名
        /// </summary>
        public string  DestStepViewName
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Event data for StepViewDirecting: the source's name and posted parameters go in, and the
    /// chosen destination name comes out.
    /// </summary>
    public class StepViewDirectingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public StepViewDirectingEventArgs(string srcStepViewName,
                                          StepViewRouteParameters srcStepViewPostParams,
                                          string destStepViewName,
                                          StepViewRouteParameters destStepViewReceiveParams)
        {   
            this.SrcStepViewName = srcStepViewName;
            this.SrcStepViewPostParams = srcStepViewPostParams;
            this.DestStepViewName = destStepViewName;
            this.DestStepViewReceiveParams = destStepViewReceiveParams;
        }

        /// <summary>
        /// “导航到”发生的上一个StepView，即发生此次“导航到”的StepView
        /// </summary>
        public string  SrcStepViewName
        {
            get;
            protected set;
        }
        /// <summary>
        /// 源步骤提交的参数
        /// </summary>
        public StepViewRouteParameters SrcStepViewPostParams
        {
            get;
            protected set;
        }
        public string  DestStepViewName
        {
            get;
            set;
        }
        public StepViewRouteParameters DestStepViewReceiveParams
        {
            get;
            protected set;
        }
    }
}
