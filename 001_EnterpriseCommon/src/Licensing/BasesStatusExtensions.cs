/*
 * Wraps two IBasesStatus reads so that a failing read is logged and replaced by a fallback value
 * (a null issue date or an empty file-name sequence) instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Licensing
{
    public static class BasesStatusExtensions
    {
        public static DateTime? GetIssueDateOrNull(this IBasesStatus basesStatus, IComponentLogger logger)
        {
            return ExceptionHandling.CriticalExceptionSafeHandle(
                () => new DateTime?(basesStatus.GetIssueDate()),
                exception =>
                {
                    logger.WriteException(exception);
                    // Null, not a default date, tells callers the read failed; the exception is
                    // already logged.
                    return null;
                });
        }

        public static IEnumerable<string> GetBlackListFileNamesOrEmpty(this IBasesStatus basesStatus, IComponentLogger logger)
        {
            return ExceptionHandling.CriticalExceptionSafeHandle(
                basesStatus.GetBlackListFileNames,
                exception =>
                {
                    logger.WriteException(exception);
                    return Enumerable.Empty<string>();
                });
        }
    }
}
