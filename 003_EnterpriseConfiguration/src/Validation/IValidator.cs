using System;
using System.Diagnostics.CodeAnalysis;
using Enterprise.Common.Logging;

namespace Enterprise.Configuration.Validation
{
    /// <summary>
    /// Validates the value of type <typeparamref name="T"/>. 
    /// </summary>
    /// <typeparam name="T">Type of the object to be validated. The type should always be nonnullable.</typeparam>
    /// <remarks>
    /// <para>
    /// Specifines a generic validation contract. It should be never used to validate property values, because the property can be referenced later in some
    /// context (such as parent class property binder) not relareted to the validation. If the referenced property throws an exception during execution of validated
    /// code, the exception is handled by the validator which can lead to silent security failures. For this case, consider using <see cref="IPropertyValidator{T}">
    /// the validator specialized for property bound validations</see>.
    /// </para>
    /// </remarks>
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "T")]
	public interface IValidator<in T>
	{
        /// <summary>
        /// Validates given value of type <typeparamref name="T"/>.
        /// </summary>
        /// <returns>Validation result. It should never return null.</returns>
        /// <exception cref="ArgumentException">The instance does not validate.</exception>
	    ValidationResult Validate(T value);
	}
}
