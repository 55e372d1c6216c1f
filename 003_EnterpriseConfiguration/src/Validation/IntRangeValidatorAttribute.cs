/*
 * Marks an int member for an inclusive range check: SubsetValidator finds it among the
 * ValueValidatorAttribute instances on subset properties and runs the RangeValidator built here.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Enterprise.Configuration.Validation
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
	public sealed class IntRangeValidatorAttribute : ValueValidatorAttribute
	{
		public int LowerBound { get; set; }
		public int UpperBound { get; set; }

		/// <summary>
		/// Bounds left unset both stay 0, so only 0 passes.
		/// </summary>
		protected override Validator DoCreateValidator(Type targetType)
		{
			// Both bounds are inclusive.
			return new RangeValidator(LowerBound, RangeBoundaryType.Inclusive, UpperBound, RangeBoundaryType.Inclusive);
		}
	}
}
