/*
 * No-op supervisor: asking it to run due jobs does nothing.
 */
namespace Enterprise.Common.Time
{
    public sealed class ScheduleDrivenJobsSupervisorStub : IScheduleDrivenJobsSupervisor
    {
        public void DoEverythingThatIsDueByNow()
        {
        }
    }
}
