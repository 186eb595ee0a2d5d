/*
 * Creates step views from a type description and gives each one the same parent control.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Step
{
    using System.Windows.Forms;
    using ETestPlatform.Support.Functions;

    public class PanelStepViewMaker : IStepViewProvider
    {
        #region 构造函数
        public PanelStepViewMaker(Control viewParent)
        {
            this.viewParent = viewParent;
        }
        #endregion

        public Control viewParent;
        public IStepView GetStepView(StepViewFamily family)
        {
            // Builds the view from the family's assembly name and full type name, then sets its
            // parent to the control supplied at construction.
            IStepView stepView = InstanceHelper.Create<IStepView>(family.TypeAssemblyName, family.TypeFullName);

            stepView.StepParentView = viewParent;

            return stepView;
        }
    }
}
