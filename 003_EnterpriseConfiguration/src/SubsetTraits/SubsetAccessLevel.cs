/*
 * Two access levels with default numbering, so Read is 0 and Full is 1.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    public enum SubsetAccessLevel
    {
        Read,
        Full
    }
}
