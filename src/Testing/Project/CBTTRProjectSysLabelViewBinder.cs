/*
 * Shows a project's name in a WinForms Label and lets callers enable, disable, show or hide that
 * label. A null project clears the text.
 */
using System.Windows.Forms;
using System.Diagnostics;

using ETestPlatform.SubSystem.CBT.Model.Project;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Project
{
    /// <summary>
    /// 基于系统Label答题界面组标题视图绑定
    /// </summary>
    public class CBTTRProjectSysLabelViewBinder : ITRProjectView
    {
        public CBTTRProjectSysLabelViewBinder(Label bindCtrl)
        {
            // Debug.Assert only fires in debug builds; in a release build a null label is stored
            // and fails at its first use with a NullReferenceException.
            Debug.Assert(bindCtrl != null);
            this.bindCtrl = bindCtrl;
        }

        #region privates
        private Label bindCtrl;
        #endregion

        #region ITRProjectView Members

        public void SetProject(CBTProject project)
        {
            // Clearing the text on null keeps the label from still showing the previous project's
            // name.
            if (project != null)
            {
                this.bindCtrl.Text = project.GetName();
            }
            else
            {
                this.bindCtrl.Text = string.Empty;
            }
        }

        #endregion

        #region ITestingComponent Members

        public void SetEnabled(bool enabled)
        {
            bindCtrl.Enabled = enabled;
        }

        public void SetVisible(bool visible)
        {
            bindCtrl.Visible = visible;
        }

        #endregion
    }
}
