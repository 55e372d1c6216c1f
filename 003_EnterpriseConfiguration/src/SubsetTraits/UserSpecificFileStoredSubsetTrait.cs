/*
 * Marker trait holding nothing; a subset has it exactly when its description includes an instance.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    public sealed class UserSpecificFileStoredSubsetTrait : ISubsetTrait
    {
    }
}
