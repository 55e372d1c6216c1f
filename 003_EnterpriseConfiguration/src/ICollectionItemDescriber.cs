/*
 * Gives an identifier and a human-readable name for a collection item.
 */
namespace Enterprise.Configuration
{
    public interface ICollectionItemDescriber
    {
        string GetIdentifier(object item);

        string GetHumanReadableName(object item);
    }
}
