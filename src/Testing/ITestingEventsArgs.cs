/*
 * Declares two event handler delegates in the usual sender-plus-arguments shape, each paired with
 * its own argument type.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    using ETestPlatform.Biz.Model.Item.Element;

    public delegate void CBTTROveringEventHandler(object sender, CBTTROveringEventArgs e);

    public delegate void CBTTRMoNUnInstallEventHandler(object sender, CBTTRMoNUnInstallEventArgs e);
}
