/*
 * Logs a subset change from user login, change description and subset caption, or returns the
 * description text for those same inputs.
 */
namespace Enterprise.Configuration.Logging
{
    public interface ISubsetChangedLogger
    {
        void LogSubsetChanged(string userLogin, string changeDescription, string subsetCaption);
        string GetEventDescription(string userLogin, string changeDescription, string subsetCaption);
    }
}
