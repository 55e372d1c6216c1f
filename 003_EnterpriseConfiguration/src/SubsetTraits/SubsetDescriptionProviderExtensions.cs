/*
 * Looks up a registered settings type by its simple name, ignoring case.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    using System;
    using System.Linq;
    using Enterprise.Common;
    using Enterprise.Common.ExtensionAlgorithms;

    public static class SubsetDescriptionProviderExtensions
    {
        public static Type GetSubsetType(this ISubsetDescriptionProvider subsetDescriptionProvider, string typeName)
        {
            // Namespaces are ignored, so two registered types sharing a simple name make
            // SingleOrDefault throw InvalidOperationException; no match yields null, for which the
            // NotSupportedException factory is supplied.
            return Guard.GetNotNull(subsetDescriptionProvider.SingleOrDefault(subsetDescription => subsetDescription.Type.Name.EqualsIgnoreCase(typeName))?.Type, () => new NotSupportedException("Could not load Type for specified string: " + typeName));
        }
    }
}
