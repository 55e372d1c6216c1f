namespace Enterprise.Configuration.Cytazo
{
    /// <summary>
    /// Determines whether CYTAZO statistics sending should be enabled for product.
    /// </summary>
    public interface ICytazoStatisticsEnabledChecker
    {
        /// <summary>
        /// Determines whether CYTAZO is enabled for this product.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this product has the statistic sending enabled; otherwise, <c>false</c>.
        /// </returns>
        bool IsCytazoStatisticsEnabled();
    }
}
