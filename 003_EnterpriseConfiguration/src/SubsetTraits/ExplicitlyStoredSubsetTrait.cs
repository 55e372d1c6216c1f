/*
 * Marker trait with no data; only its presence in a description matters.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    public sealed class ExplicitlyStoredSubsetTrait : ISubsetTrait
    {
    }
}
