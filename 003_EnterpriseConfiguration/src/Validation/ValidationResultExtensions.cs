using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;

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

		/// <summary>
		/// One error message for each result of the validation block, in order.
		/// </summary>
		public static ValidationResult ConvertToValidationResult(this ValidationResults results)
		{
			return new ValidationResult(results.Select(result => result.Message).ToArray());
		}
	}
}
