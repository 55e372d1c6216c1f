/*
 * Forwards limited-state and segment changes to an ICytazoStateChangeNotifier. Each call is tagged
 * with the component string fixed at construction, which lets the notifier tell which component
 * reported.
 */
using Enterprise.AI.Interfaces;

namespace Enterprise.Common.Cytazo
{
    public class CytazoStateChangeHandler : ICytazoStateChangeHandler
    {
        private readonly string _component;
        private readonly ICytazoStateChangeNotifier _cytazoStateChangeNotifier;

        public CytazoStateChangeHandler(string component, ICytazoStateChangeNotifier cytazoStateChangeNotifier)
        {
            _component = component;
            _cytazoStateChangeNotifier = cytazoStateChangeNotifier;
        }

        public void CytazoStateChanged(bool isInLimitedState)
        {
            // The flag is passed on unchanged; the handler keeps no state between calls.
            _cytazoStateChangeNotifier.CytazoLimitedStateChanged(_component, isInLimitedState);
        }

        public void CytazoSegmentChanged(string oldSegmentName, string newSegmentName, bool isNeedToNotifyUser)
        {
            _cytazoStateChangeNotifier.CytazoSegmentStateChanged(_component, oldSegmentName, newSegmentName, isNeedToNotifyUser);
        }
    }
}
