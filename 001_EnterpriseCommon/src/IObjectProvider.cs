/*
 * Covariant getter, so a provider of a derived type also serves as a provider of its base type.
 */
namespace Enterprise.Common
{
    public interface IObjectProvider<out T>
    {
        T GetObject();
    }
}
