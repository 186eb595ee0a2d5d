/*
 * Declares a view that displays a single attribute value passed to it.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Attribute
{
    using ETestPlatform.SubSystem.CBT.Model.Attribute.Value;

    public interface IAttributeValueDisplayView
    {
        void DisplayAttributeValue(IAttributeValue attributeValue);
    }
}
