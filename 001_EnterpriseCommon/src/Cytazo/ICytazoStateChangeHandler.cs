namespace Enterprise.AI.Interfaces
{
    /// <summary>
    /// Told when the statistics service client enters or leaves its limited state or changes segment.
    /// </summary>
    public interface ICytazoStateChangeHandler
    {
        void CytazoStateChanged(bool isInLimitedState);

        void CytazoSegmentChanged(string oldSegmentName, string newSegmentName, bool isNeedToNotifyUser);
    }
}
