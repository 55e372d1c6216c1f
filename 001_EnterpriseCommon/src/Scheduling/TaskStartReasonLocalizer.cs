/*
 * Maps each TaskStartReason value (Unknown, Manual and Scheduled) to a display string from the
 * resource provider and returns a new dictionary on each call. Scheduled runs are started with
 * Scheduled.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Scheduling
{
    public sealed class TaskStartReasonLocalizer : EnumLocalizer<TaskStartReason>
    {
        public override IDictionary<TaskStartReason, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
        {
            return new Dictionary<TaskStartReason, string>
            {
                {TaskStartReason.Unknown, resourceProvider.GetString_Scheduling_UnknownTaskStartReason()},
                {TaskStartReason.Manual, resourceProvider.GetString_Scheduling_ManualTaskStartReason()},
                {TaskStartReason.Scheduled, resourceProvider.GetString_Scheduling_ScheduledTaskStartReason()}
            };
        }
    }
}
