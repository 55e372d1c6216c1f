/*
 * Contract with two operations: refreshing the application's running state and announcing
 * application changes.
 */
namespace Enterprise.Ksc.Integration
{
    public interface IInformationRefresher
    {
        void RefreshApplicationRunningState();

        void NotifyAboutApplicationChanges();
    }
}
