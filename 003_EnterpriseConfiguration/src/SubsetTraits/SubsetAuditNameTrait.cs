/*
 * Trait carrying a subset name, set once at construction and exposed read-only.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    public class SubsetAuditNameTrait : ISubsetTrait
    {
        public SubsetAuditNameTrait(string subsetName)
        {
            SubsetName = subsetName;
        }

        public string SubsetName { get; }
    }
}
