/*
 * Keeps a flow layout panel visible only while at least one of its child controls is visible. It
 * does this by watching the VisibleChanged event of every child, including children added or
 * removed later.
 */
using System;

using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Operation {
  public class CBTTROperationSysFLPanelViewBinder {
    public CBTTROperationSysFLPanelViewBinder(FlowLayoutPanel bindCtrl) {
      this.bindCtrl = bindCtrl;
      this.InitView();
    }

    private FlowLayoutPanel bindCtrl;
    protected void InitView() {
      // Existing children are hooked here and later ones through ControlAdded. Removed children
      // are unhooked so they no longer toggle the panel.
      this.bindCtrl.ControlAdded += new ControlEventHandler(bindCtrl_ControlAdded);
      this.bindCtrl.ControlRemoved += new ControlEventHandler(bindCtrl_ControlRemoved);
      foreach (Control ctl in this.bindCtrl.Controls) {
        ctl.VisibleChanged += new EventHandler(OnControlVisibleChanged);
      }
    }
    void bindCtrl_ControlRemoved(object sender, ControlEventArgs e) {
      e.Control.VisibleChanged -= new EventHandler(OnControlVisibleChanged);
    }
    void bindCtrl_ControlAdded(object sender, ControlEventArgs e) {
      e.Control.VisibleChanged += new EventHandler(OnControlVisibleChanged);
    }
    void OnControlVisibleChanged(object sender, EventArgs e) {
      this.bindCtrl.Visible = true; // 面板隐藏时，子控件的 Visible 总为 false
      // Stops at the first visible child. The panel is hidden again only after every child has
      // been checked.
      foreach (Control ctl in this.bindCtrl.Controls) {
        if (ctl.Visible) {
          this.bindCtrl.Visible = true;
          return;
        }
      }
      // Also reached when the panel has no children, so an empty panel ends up hidden.
      this.bindCtrl.Visible = false;
    }
  }
}
