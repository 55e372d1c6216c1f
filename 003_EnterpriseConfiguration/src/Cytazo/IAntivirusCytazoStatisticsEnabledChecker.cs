namespace Enterprise.Configuration.Cytazo
{
    /// <summary>
    /// Determines whether CYTAZO should be enabled for the antivirus.
    /// </summary>
    public interface IAntivirusCytazoStatisticsEnabledChecker : ICytazoStatisticsEnabledChecker
    {
        /// <summary>
        /// Determines whether Ultimate detection server is enabled for this product.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this product has Ultimate detection server enabled; otherwise, <c>false</c>.
        /// </returns>
        bool IsUdsEnabled();
    }
}
