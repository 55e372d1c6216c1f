/*
 * Implements ICytazoStateChangeNotifier with methods that do nothing, for setups where state and
 * segment changes need no handling.
 */
namespace Enterprise.Common.Cytazo
{
    public class NullCytazoStateChangeNotifier : ICytazoStateChangeNotifier
    {
        public void CytazoLimitedStateChanged(string component, bool isInLimitedState)
        { }

        public void CytazoSegmentStateChanged(string component, string oldSegmentName, string newSegmentName, bool needToNotifyUser)
        { }
    }
}
