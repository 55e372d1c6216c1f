/*
 * Builds the display text for each of the four functionality levels by asking the supplied
 * resource provider for one localized string per level. A new dictionary is built on every call,
 * so the text follows whichever provider is passed in.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Common.Licensing {
    public sealed class FunctionalityLevelEnumLocalizer : EnumLocalizer<FunctionalityLevel> {
        public override IDictionary<FunctionalityLevel, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider) {
            // A level not listed here gets no entry in the result.
            return new Dictionary<FunctionalityLevel, string> {
                { FunctionalityLevel.FullFunctionality,          resourceProvider.GetString_Licensing_FunctionalityLevelFullFunctionality() },
                { FunctionalityLevel.FunctionWithoutUpdates,     resourceProvider.GetString_Licensing_FunctionalityLevelFunctionWithoutUpdates() },
                { FunctionalityLevel.OnlyUpdates,                resourceProvider.GetString_Licensing_FunctionalityLevelOnlyUpdates() },
                { FunctionalityLevel.NoFeatures,                 resourceProvider.GetString_Licensing_FunctionalityLevelNoFeatures() }
            };
        }
    }
}
