/*
 * Maps each license key type to its display text from the resource provider and returns a new
 * dictionary on every call.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Common.Licensing
{
    public sealed class LicenseKeyTypeEnumLocalizer : EnumLocalizer<LicenseKeyType> {
        public override IDictionary<LicenseKeyType, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider) {
            // Every type except VLA reads a localized string. The VLA row is a fixed English
            // literal, so it shows the same text in every language, and changing it means editing
            // this line rather than the resources. Absent also has a row, so the no-key state is
            // displayed through the same lookup.
            return new Dictionary<LicenseKeyType, string> {
                { LicenseKeyType.Absent,                resourceProvider.GetString_Licensing_KeyTypeAbsent()                },
                { LicenseKeyType.Beta,                  resourceProvider.GetString_Licensing_KeyTypeBeta()                  },
                { LicenseKeyType.Commercial,            resourceProvider.GetString_Licensing_KeyTypeCommercial()            },
                { LicenseKeyType.OEM,                   resourceProvider.GetString_Licensing_KeyTypeOEM()                   },
                { LicenseKeyType.Subscription,          resourceProvider.GetString_Licensing_KeyTypeSubscription()          },
                { LicenseKeyType.SubscriptionProtection,resourceProvider.GetString_Licensing_KeyTypeSubscriptionProtection()},
                { LicenseKeyType.Test,                  resourceProvider.GetString_Licensing_KeyTypeTest()                  },
                { LicenseKeyType.Trial,                 resourceProvider.GetString_Licensing_KeyTypeTrial()                 },
                { LicenseKeyType.VLA, "not used in RENVILIA/KSH/KS365" }
            };
        }
    }
}
