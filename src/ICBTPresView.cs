/*
 * Declares a presentation view that has a settable parent object and is closed with a result.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation {
    using System.Windows.Forms;

    public interface ICBTPresView {
        object CBTPresViewParent { get; set; }

        void CloseCBTPresView(CBTPresViewResult viewResult);
    }
}
