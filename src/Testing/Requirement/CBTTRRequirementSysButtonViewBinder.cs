/*
 * Adapts a plain button to the requirement view interface. Each click raises RequirementShowing
 * with new event args created with no arguments.
 */
using System;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Requirement {
  public class CBTTRRequirementSysButtonViewBinder : ICBTTRRequirementView {
    public CBTTRRequirementSysButtonViewBinder(Button bindControl) {
      this.bindControl = bindControl;
      this.bindControl.Click += new EventHandler(bindControl_Click);
    }
    private Button bindControl;
    void bindControl_Click(object sender, EventArgs e) {
      // The button, not this binder, is passed on as the sender.
      this.OnRequirementShowing(sender, new CBTTRRequirementShowingEventArgs());
    }

    #region ICBTTRRequirementView Members

    public event CBTTRRequirementShowingEventHandler RequirementShowing;
    /// <summary>
    /// With no subscribers, a click has no effect.
    /// </summary>
    protected void OnRequirementShowing(object sender, CBTTRRequirementShowingEventArgs e) {
      if (this.RequirementShowing != null) {
        this.RequirementShowing(sender, e);
      }
    }

    #endregion
  }
}
