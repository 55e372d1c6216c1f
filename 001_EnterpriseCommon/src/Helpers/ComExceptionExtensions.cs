/*
 * Treats a COMException as a SQL exception when its ErrorCode equals either of the two HRESULTs in
 * SqlErrorCodes, and returns false for any other code.
 */
namespace Enterprise.Common.Helpers
{
    using System.Linq;
    using System.Runtime.InteropServices;

    public static class ComExceptionExtensions
    {
        private static readonly int[] SqlErrorCodes = new[] { unchecked((int)0x80131904), unchecked((int)0x80004005) };

        public static bool IsSqlException(this COMException comException)
        {
            var isSqlException = SqlErrorCodes.Contains(comException.ErrorCode);
            return isSqlException;
        }
    }
}
