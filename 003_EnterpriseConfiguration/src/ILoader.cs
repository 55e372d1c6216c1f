/*
 * A single operation that loads state, with no arguments or result.
 */
namespace Enterprise.Configuration
{
    public interface ILoader
    {
        void Load();
    }
}
