/*
 * Carries AddRepeatableOnErrorJob's pending retry handle and retry count between its runs.
 */
namespace Enterprise.Common.Threading
{
    public class RepeatableOnErrorJobToken
    {
        internal ICancelableDelayedJob ScheduledRepeatJob { get; set; }
        public int RepeatCount { get; set; }

        public RepeatableOnErrorJobToken()
        {
            ScheduledRepeatJob = EmptyCancelableDelayedJob.Instance;
        }
    }
}
