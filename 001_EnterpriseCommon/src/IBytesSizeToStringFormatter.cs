/*
 * Formats a size in bytes, given as a long, as a string.
 */
namespace Enterprise.Common
{
    public interface IBytesSizeToStringFormatter
    {
        string ToString(long size);
    }
}
