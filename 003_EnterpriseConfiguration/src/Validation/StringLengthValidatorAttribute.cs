/*
 * Builds a string length validator with both bounds inclusive: with Min 2 and Max 5, lengths 2 to
 * 5 pass while 1 and 6 fail.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Enterprise.Configuration.Validation
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
	public sealed class StringLengthValidatorAttribute : ValueValidatorAttribute
	{
		public int Min { get; set; }
		public int Max { get; set; }

		protected override Validator DoCreateValidator(Type targetType)
		{
			return new StringLengthValidator(Min, RangeBoundaryType.Inclusive, Max, RangeBoundaryType.Inclusive);
		}
	}
}
