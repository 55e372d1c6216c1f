/*
 * Holds validation error messages; a result is valid exactly when it holds none.
 */
using System;
using System.Linq;
using Enterprise.Common.Collections;

namespace Enterprise.Configuration.Validation
{
	public sealed class ValidationResult
	{
		public ValidationResult(params string[] errorMessages)
		{
			// A null array becomes an empty one, so the result counts as valid.
			ErrorMessages = errorMessages ?? new string[0];
		}

		public static readonly ValidationResult Valid = new ValidationResult();

		public bool IsValid
		{
			get { return !ErrorMessages.Any(); }
		}

		public string[] ErrorMessages { get; private set; }

		public string FirstError
		{
			get
			{
				var firstOrDefault = ErrorMessages.FirstOrDefault();
				// Returns an empty string rather than null when there are no errors.
				return firstOrDefault ?? string.Empty;
			}
		}

		public string ErrorText
		{
			get
			{
				// Messages are trimmed and blank ones dropped, so " a ", "  " and "b" give "a" and
				// "b" on separate lines.
				return ErrorMessages
					.Select(errorMessage => errorMessage.Trim())
					.Where(errorMessage => errorMessage != string.Empty)
					.JoinToString(Environment.NewLine);
			}
		}
	}
}
