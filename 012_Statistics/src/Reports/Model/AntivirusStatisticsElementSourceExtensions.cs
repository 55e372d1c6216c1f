namespace Statistics.Reports.Model
{
    using System;

    using Common.Statistics;

    /// <summary>
    /// Вспомогательные методы для <see cref="AntivirusStatisticsElementSource"/>.
    /// </summary>
    public static class AntivirusStatisticsElementSourceExtensions
    {
        #region Public Methods and Operators

        /// <summary>
        /// Создание фильтра источника по переданному значению.
        /// </summary>
        /// <param name="source">Источник.</param>
        /// <returns>Фильтр.</returns>
        public static Predicate<ScanResultReportStatisticsDataItem> MakeFilter(this AntivirusStatisticsElementSource source)
        {
            return item => item.Source == (int)source;
        }

        #endregion
    }
}
