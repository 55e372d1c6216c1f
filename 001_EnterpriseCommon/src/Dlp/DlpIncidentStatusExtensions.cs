/*
 * Splits the DlpIncidentStatus values into open and closed ones. Only New and InProgress count as
 * open, and every other value, including any added later, counts as closed. Opened and Closed
 * lazily enumerate the enum again on each access.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Helpers.FlaggedEnum;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.Dlp
{
    public static class DlpIncidentStatusExtensions
    {
        public static IEnumerable<DlpIncidentStatus> Opened
        {
            get
            {
                return from status in EnumExtensions.GetValues<DlpIncidentStatus>()
                       where !status.IsClosed()
                       select status;
            }
        }

        public static IEnumerable<DlpIncidentStatus> Closed
        {
            get {
                return from status in EnumExtensions.GetValues<DlpIncidentStatus>()
                       where status.IsClosed()
                       select status;
            }
        }

        public static bool IsClosed(this DlpIncidentStatus status)
        {
            return status != DlpIncidentStatus.New &&
                   status != DlpIncidentStatus.InProgress;
        }
    }
}
