/*
 * Declares a source that returns an image for a given resource name.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Common
{
    using System.Drawing;

    public interface IResourceProvider
    {
        Image GetImageByResName(string resName);
    }
}
