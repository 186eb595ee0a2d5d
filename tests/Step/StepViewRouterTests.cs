/*
 * Tests StepViewRouter with a PanelStepViewMaker that hosts the views in one panel. Each view adds
 * itself to the panel when opened and removes itself when closed, so the panel's single child is
 * the current view. The router's registry maps names to families that name the view type and
 * assembly. The tests cover going to a view by name or by family, passing parameters, cancelling
 * through StepViewNavigating, an unknown name, and FinishStepView, whose destination comes from
 * StepViewDirecting handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ETestPlatform.SubSystem.CBT.Presentation.Step;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Step
{
    /// <summary>
    /// A step view as a caller writes one: it shows itself in its parent while open.
    /// </summary>
    public abstract class TestStepView : UserControl, IStepView
    {
        public abstract string StepViewName { get; }
        /// <summary>
        /// Set by the router on each view it opens, as the asserts on dest show.
        /// </summary>
        public IStepViewRouter StepViewRouter { get; set; }
        /// <summary>
        /// The router sets this to the panel; OpenStepView and CloseStepView cast it to Control.
        /// </summary>
        public object StepParentView { get; set; }
        /// <summary>
        /// Whatever parameters the router passed to OpenStepView, kept so tests can check they
        /// arrive as the same instance.
        /// </summary>
        public StepViewRouteParameters ReceivedParams;
        public bool Closed;

        public void OpenStepView(StepViewRouteParameters receiveParams = null)
        {
            this.ReceivedParams = receiveParams;
            ((Control)this.StepParentView).Controls.Add(this);
        }

        public void CloseStepView()
        {
            this.Closed = true;
            ((Control)this.StepParentView).Controls.Remove(this);
        }
    }

    public class FirstStepView : TestStepView
    {
        public override string StepViewName => "first";
    }

    public class SecondStepView : TestStepView
    {
        public override string StepViewName => "second";
    }

    public class StepViewRouterTests
    {
        private readonly Panel panel = new Panel();
        private readonly StepViewRouter router;
        /// <summary>
        /// Kept in a field so the family-overload test passes the same instance that was
        /// registered.
        /// </summary>
        private readonly StepViewFamily second = Family<SecondStepView>("second");

        public StepViewRouterTests()
        {
            // The maker is given the panel, which becomes each view's StepParentView.
            this.router = new StepViewRouter(new PanelStepViewMaker(this.panel));
            this.router.StepViewRegistry.Regist(Family<FirstStepView>("first"));
            this.router.StepViewRegistry.Regist(this.second);
        }

        private static StepViewFamily Family<T>(string name)
        {
            // Names the view by its type's full name and its assembly's name; the IsType asserts
            // show the router then opens these test classes.
            return new StepViewFamily(name, typeof(T).FullName, typeof(T).Assembly.GetName().Name);
        }

        private TestStepView Current()
        {
            // Single fails on zero or two children, so each check also proves the old view was
            // removed from the panel.
            return this.panel.Controls.Cast<TestStepView>().Single();
        }

        private TestStepView OpenFirst()
        {
            // A null source opens the first view with nothing to close.
            this.router.GotoStepView(null, "first");
            return this.Current();
        }

        [Fact]
        public void GotoStepView_ByName_OpensDestinationAndClosesCurrent()
        {
            TestStepView first = this.OpenFirst();
            StepViewRouteParameters parameters = new StepViewRouteParameters { { "code", "001" } };

            this.router.GotoStepView(first, "second", parameters);

            TestStepView dest = Assert.IsType<SecondStepView>(this.Current());
            Assert.True(first.Closed);
            // The opened view has its parent, router and parameters set by the router.
            Assert.Same(this.panel, dest.StepParentView);
            Assert.Same(this.router, dest.StepViewRouter);
            Assert.Same(parameters, dest.ReceivedParams);
        }

        [Fact]
        public void GotoStepView_FamilyOverload_CancelAndUnknownName()
        {
            TestStepView first = this.OpenFirst();
            List<string> navigations = new List<string>();
            // Cancels only the first navigation; later ones go ahead.
            this.router.StepViewNavigating += (s, e) =>
            {
                navigations.Add(e.SrcStepViewName + ">" + e.DestStepViewName);
                e.Cancel = navigations.Count == 1;
            };

            // The cancelled navigation keeps first open and does not close it.
            this.router.GotoStepView(first, this.second);
            Assert.Same(first, this.Current());
            Assert.False(first.Closed);

            StepViewRouteParameters parameters = new StepViewRouteParameters();
            this.router.GotoStepView(first, this.second, parameters);
            Assert.Same(parameters, Assert.IsType<SecondStepView>(this.Current()).ReceivedParams);
            // Both attempts raised the event with the same source and destination names.
            Assert.Equal(new[] { "first>second", "first>second" }, navigations);

            // An unregistered name throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => this.router.GotoStepView(first, "none"));
        }

        [Fact]
        public void FinishStepView_GoesWhereDirectingHandlerSays()
        {
            TestStepView first = this.OpenFirst();
            StepViewRouteParameters posted = new StepViewRouteParameters();
            StepViewDirectingEventArgs args = null;
            // This handler only records the event args and sets no destination.
            this.router.StepViewDirecting += (s, e) => args = e;

            // With no destination set, finishing does not navigate, but the handler still sees the
            // source name and the posted parameters.
            this.router.FinishStepView(first, posted);
            Assert.Same(first, this.Current());
            Assert.Equal("first", args.SrcStepViewName);
            Assert.Same(posted, args.SrcStepViewPostParams);

            // A second handler runs alongside the first and names "second", so the next finish
            // opens it and closes first.
            this.router.StepViewDirecting += (s, e) => e.DestStepViewName = "second";
            this.router.FinishStepView(first, posted);
            Assert.IsType<SecondStepView>(this.Current());
            Assert.True(first.Closed);
        }
    }
}
