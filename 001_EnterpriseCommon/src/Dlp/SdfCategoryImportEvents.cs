/*
 * Numbered logging event code for a format error during Sdf category import.
 */
using Enterprise.Common.Interop;

namespace Enterprise.Common.Dlp
{
    public enum SdfCategoryImportEvents
    {
        FormatError = 0,
    }
}
