/*
 * Checks that CBTTROperationSysFLPanelViewBinder keeps a FlowLayoutPanel visible while at least
 * one child is visible and hides it once every child is hidden, including a child added after
 * binding.
 */
using System.Windows.Forms;
using Xunit;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Operation;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Navigation
{
    public class OperationPanelTests
    {
        [Fact]
        public void HidesWithAllControlsAndShowsWithOne()
        {
            Form form = new Form();
            FlowLayoutPanel panel = new FlowLayoutPanel();
            Button a = new Button(), b = new Button(), later = new Button();
            panel.Controls.Add(a);
            panel.Controls.Add(b);
            form.Controls.Add(panel);
            new CBTTROperationSysFLPanelViewBinder(panel);
            // The form is shown because a control's Visible reads false while its parent is not
            // shown.
            form.Show();
            try
            {
                a.Visible = false;
                Assert.True(panel.Visible);
                b.Visible = false;
                Assert.False(panel.Visible);
                b.Visible = true;
                Assert.True(panel.Visible);

                // A child added after binding counts too: hiding the first two leaves the panel
                // visible until the new one is hidden.
                panel.Controls.Add(later);
                a.Visible = b.Visible = false;
                Assert.True(panel.Visible);
                later.Visible = false;
                Assert.False(panel.Visible);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
