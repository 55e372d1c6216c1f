/*
 * Tells whether two subsets, passed as objects, are equal.
 */
namespace Enterprise.Configuration
{
    public interface ISubsetsComparer
    {
        bool AreSubsetsEqual(object first, object second);
    }
}
