/*
 * Indexes a directory object's attributes by name and checks whether one is present.
 */
namespace Enterprise.Common.ActiveDirectory
{
    public interface IPropertyCollection
    {
        IPropertyValueCollection this[string propertyName] { get; }
        bool Contains(string propertyName);
    }
}
