/*
 * A subsets comparer that reports every pair of subsets as different, whatever they hold.
 */
namespace Enterprise.Configuration
{
    public sealed class AlwaysDifferentSubsetsComparer : ISubsetsComparer
    {
        public bool AreSubsetsEqual(object first, object second) => false;
    }
}
