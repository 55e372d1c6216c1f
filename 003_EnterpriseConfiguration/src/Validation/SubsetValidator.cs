using System.Linq;
using Enterprise.Configuration.Persistence;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Enterprise.Configuration.Validation
{
	/// <summary>
	/// Validates a subset by the validator attributes put on the properties of its subset interface
	/// and of the interfaces that one extends; each failure is keyed by the property name.
	/// </summary>
	public sealed class SubsetValidator : ISubsetValidator
	{
		private readonly ISubsetTypeManager _typeManager;

		public SubsetValidator(ISubsetTypeManager typeManager)
		{
			_typeManager = typeManager;
		}

		public ValidationResults Validate(object subset)
		{
			var results = new ValidationResults();
			var subsetInterface = _typeManager.GetImplementedInterface(subset.GetType());

			foreach (var property in subsetInterface.GetInterfaces().Concat(new[] { subsetInterface }).SelectMany(type => type.GetProperties()))
			{
				foreach (var attribute in property.GetCustomAttributes(typeof(ValueValidatorAttribute), true).Cast<ValueValidatorAttribute>())
				{
					attribute.CreateValidator(property.PropertyType).DoValidate(property.GetValue(subset, null), subset, property.Name, results);
				}
			}

			return results;
		}
	}
}
