namespace Enterprise.Common.Cytazo
{
    /// <summary>
    /// Gives the product-settings report as text.
    /// </summary>
    public interface IProductSettingsZufStatisticsProvider
    {
        string GetSettings();
    }

    /// <summary>
    /// Tells which outside services used the product since the last call, and forgets it.
    /// </summary>
    public interface IIntegrationWithExternalServicesHistoryProvider
    {
        bool GetAndResetIsScomUsedFlag();

        int GetAndResetKscUsageHistory();
    }
}
