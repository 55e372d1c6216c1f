/*
 * Supplies the GUIDs of the currently active categories, with one enumeration method per category
 * kind: keyword, vendor, Sdf, template, quote and product-specific.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.Dlp
{
    public interface IDlpActiveCategoriesProvider
    {
        IEnumerable<Guid> GetActiveKeywordCategoriesIds();
        IEnumerable<Guid> GetActiveVendorCategoriesIds();
        IEnumerable<Guid> GetActiveSdfCategoriesIds();
        IEnumerable<Guid> GetActiveTemplateCategoriesIds();
        IEnumerable<Guid> GetActiveQuoteCategoriesIds();
        IEnumerable<Guid> GetActiveProductSpecificCategoriesIds();
    }
}
