/*
 * Validates a subset object and returns Enterprise Library ValidationResults.
 */
namespace Enterprise.Configuration.Validation
{
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    public interface ISubsetValidator
    {
        ValidationResults Validate(object subset);
    }
}
