/*
 * Numbered event codes for logging that new vendor categories were added and announced.
 */
using Enterprise.Common.Interop;

namespace Enterprise.Common.Dlp
{
    public enum DlpCategoriesLoggingEvents
    {
        NewVendorCategoriesWereAdded = 0,

        AboutNewVendorCategoriesMessageWasSent = 1,
    }
}
