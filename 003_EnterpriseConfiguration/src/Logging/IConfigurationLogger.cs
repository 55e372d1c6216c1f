/*
 * Logging contract that receives the serialized content of a corrupted subset as a string.
 */
namespace Enterprise.Configuration.Logging
{
    public interface IConfigurationLogger
    {
        void LogSubsetIsCorrupted(string serializedSubsetContent);
    }
}
