using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Configuration.Validation
{
	public static class ValidationResultExtensions
	{
		public static ValidationResult Aggregate(this IEnumerable<ValidationResult> results)
		{
			// Duplicate messages across results are kept once, in first-seen order; an empty
			// sequence gives a valid result.
			return new ValidationResult(results
				.SelectMany(result => result.ErrorMessages)
				.Distinct()
				.ToArray());
		}
	}
}
