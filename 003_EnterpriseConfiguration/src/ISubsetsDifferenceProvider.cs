/*
 * Produces a string describing the differences between two subsets.
 */
namespace Enterprise.Configuration
{
    public interface ISubsetsDifferenceProvider
    {
        string GetDifference(object subset1, object subset2);
    }
}
