/*
 * Produces a subset's display name. An audit-name trait in the subset's description takes
 * precedence; otherwise the type name is trimmed, so "IMailSubset" becomes "Mail".
 */
using System;
using System.Linq;
using Enterprise.Configuration.SubsetTraits;

namespace Enterprise.Configuration
{
	public sealed class SubsetNameExtractor : ISubsetNameExtractor
	{
		private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;

		public SubsetNameExtractor(ISubsetDescriptionProvider subsetDescriptionProvider)
		{
			_subsetDescriptionProvider = subsetDescriptionProvider;
		}

		public string ExtractName(Type subsetType)
		{
			SubsetDescription description = _subsetDescriptionProvider[subsetType];

			if (!description.HasTrait<SubsetAuditNameTrait>())
			{
				return TrimSubsetName(subsetType.Name);
			}

			// HasTrait guarantees at least one such trait; Single throws if there is more than
			// one.
			return description.Traits.OfType<SubsetAuditNameTrait>().Single().SubsetName;
		}

		private static string TrimSubsetName(string subsetName)
		{
			// Keeps only the leading run of letters, so a generic name such as "IListSubset`1"
			// becomes "IListSubset" before the other trims.
			string ending = new string(subsetName.TakeWhile(Char.IsLetter).ToArray());

			ending = ending.StartsWith("I") ? ending.Substring(1) : ending;

			return ending.Replace("Subset", string.Empty);
		}
	}
}
