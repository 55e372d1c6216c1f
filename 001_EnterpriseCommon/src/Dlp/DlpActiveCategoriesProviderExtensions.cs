using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.Dlp
{
    /// <summary>
    /// Содержит методы расширения для интерфейса IDlpActiveCategoriesProvider
    /// </summary>
    public static class DlpActiveCategoriesProviderExtensions
    {
        /// <summary>
        /// Получает идентификаторы категорий документов, по которым хотя бы по одной
        /// определена политика действий контроля документов DLP
        /// </summary>
        [AutoToString]
        public static IEnumerable<Guid> GetActivePdkProcessedCategoriesIds(this IDlpActiveCategoriesProvider dlpActiveCategoriesProvider)
        {
            return dlpActiveCategoriesProvider.GetActiveVendorCategoriesIds()
                .Concat(dlpActiveCategoriesProvider.GetActiveSdfCategoriesIds())
                .Concat(dlpActiveCategoriesProvider.GetActiveTemplateCategoriesIds())
                .Concat(dlpActiveCategoriesProvider.GetActiveQuoteCategoriesIds());
        }
    }
}
