using Enterprise.Common;

namespace Enterprise.Configuration.Validation
{
	/// <summary>
	/// Adapts a <see cref="ISubsetValidator"/> implementator to a <see cref="IValidator{T}"/> implementator.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public sealed class SubsetValidatorToValidatorAdapter<T> : IValidator<T>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="subsetValidator"></param>
		public SubsetValidatorToValidatorAdapter(ISubsetValidator subsetValidator)
		{
			Will.NotBeNull(subsetValidator);

			_subsetValidator = subsetValidator;
		}

		/// <summary>
		/// Validates a subset using the adapted <see cref="ISubsetValidator"/>.
		/// </summary>
		/// <param name="subset"></param>
		/// <returns></returns>
		public ValidationResult Validate(T subset)
		{
			Will.NotBeNull(subset);

            ValidationResult result = _subsetValidator.Validate(subset).ConvertToValidationResult();
			return result;
		}

		private readonly ISubsetValidator _subsetValidator;
	}
}
