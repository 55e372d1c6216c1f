namespace Enterprise.Common.Kashell
{
    /// <summary>
    /// Outcome of scanning one object for threats.
    /// </summary>
    public enum KashellResult
    {
        Infected,
        Disinfected,
        Suspicious,
        DeterministicAntiphishingDetect,
        HeuristicAntiphishingDetect,
        WmufDetect,
        SilentDetect,
        Timeout,
        ProcessingError
    }
}
