namespace Enterprise.Common.Cytazo
{
    /// <summary>
    /// Passes a component's statistics-service state changes on.
    /// </summary>
    public interface ICytazoStateChangeNotifier
    {
        void CytazoLimitedStateChanged(string component, bool isInLimitedState);

        void CytazoSegmentStateChanged(string component, string oldSegmentName, string newSegmentName, bool needToNotifyUser);
    }
}
