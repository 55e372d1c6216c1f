/*
 * Returns the product settings sending period: 30 seconds when the fast-send marker exists in the
 * binary directory, otherwise 24 hours. The marker is checked on each call.
 */
using System;

namespace Enterprise.Common.Cytazo
{
    public static class ZufProductSettingsSendingPeriodProvider
    {
        public static TimeSpan GetPeriod()
        {
            const string fastSendEnablerFileName = "fast_send_zuf_product_settings.enabler";

            return SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory(fastSendEnablerFileName)
                ? TimeSpan.FromSeconds(30)
                : TimeSpan.FromHours(24);
        }
    }
}
