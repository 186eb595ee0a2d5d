/*
 * Checks small shared view helpers. A wait message view appears on StartExecute and is disposed on
 * StopExecute. A proxy closes the form that holds a user control, with a dialog result taken from
 * the view result. The window lookup gives null when no form holds the control. A label wrapper
 * makes the label look like a link.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using ETestPlatform.SubSystem.CBT.Presentation.Common;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Common
{
    public class CommonViewTests
    {
        /// <summary>
        /// A class of its own, so TestUi.WhenShown&lt;HostForm&gt; is tied to this form type.
        /// </summary>
        private class HostForm : Form { }

        [Fact]
        public void WaitMessageView_StartShowsMessage_StopCloses()
        {
            WaitMessageView view = new WaitMessageView("please wait");

            view.StartExecute();
            Assert.True(view.Visible);
            // The message must sit in the view's only Label; Single throws if there are none or
            // several.
            Assert.Equal("please wait", view.Controls.OfType<Label>().Single().Text);

            view.StopExecute();
            Assert.False(view.Visible);
            Assert.True(view.IsDisposed);
        }

        /// <summary>
        /// Each view result state gives one dialog result; None gives Cancel rather than No.
        /// </summary>
        [Theory]
        [InlineData(CBTPresViewResult.VRState.Yes, DialogResult.Yes)]
        [InlineData(CBTPresViewResult.VRState.No, DialogResult.No)]
        [InlineData(CBTPresViewResult.VRState.None, DialogResult.Cancel)]
        public void CloseCBTPresView_ClosesHoldingForm(CBTPresViewResult.VRState state, DialogResult expected)
        {
            // The user control sits inside a panel inside the form, so the proxy has to find the
            // form above a parent that is not itself a form.
            UserControl userControl = new UserControl();
            Panel panel = new Panel();
            panel.Controls.Add(userControl);
            Form form = new HostForm();
            form.Controls.Add(panel);
            UserControlCloseCBTPresViewProxy proxy = new UserControlCloseCBTPresViewProxy(userControl);
            // ShowDialog blocks until the form closes, so the close is queued to run once the form
            // is shown; the result ShowDialog returns is the one the proxy set.
            TestUi.WhenShown<HostForm>(f => proxy.CloseCBTPresView(new CBTPresViewResult(state)));

            Assert.Equal(expected, form.ShowDialog());
            Assert.False(form.Visible);
        }

        [Fact]
        public void ControlHelper_GetWindow_NullWithoutForm()
        {
            Panel panel = new Panel();
            panel.Controls.Add(new UserControl());

            // The panel has no form above it, so there is no window to return.
            Assert.Null(ControlHelper.GetWindow(panel.Controls[0]));
        }

        [Fact]
        public void LinkLabelControl_StylesLabelAsLink()
        {
            LabelControl label = new LabelControl();

            new LinkLabelControl(label);

            Assert.True(label.Font.Underline);
            Assert.Equal(Color.Blue, label.ForeColor);
            Assert.Equal(Cursors.Hand, label.Cursor);
        }
    }
}
