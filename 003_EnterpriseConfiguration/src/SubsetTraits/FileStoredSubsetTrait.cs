/*
 * Data-free marker trait; queries test only whether a description contains one.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    public sealed class FileStoredSubsetTrait : ISubsetTrait
    {
    }
}
