/*
 * Describes one navigation item control bound to an SN mapping: answer, flag and focus booleans,
 * settable left, top, width and height, a name, and a read-only Windows Forms parent control.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System.Windows.Forms;
    using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;

    public interface ISNNavItemCtrl
    {
        SNMapping SNMapping { get; set; }
        bool AnswerState { get; set; }
        bool FlagState { get; set; }
        bool FocusState { get; set; }
        int SNNavItemLeft { get; set; }
        int SNNavItemTop { get; set; }
        int SNNavItemWidth { get; set; }
        int SNNavItemHeight { get; set; }
        Control SNNavItemParent { get; }
        string SNNavItemName { get; set; }
    }
}
