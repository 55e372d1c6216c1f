/*
 * An IEditableObject that can also validate itself and return a ValidationResult.
 */
using System.ComponentModel;
using Enterprise.Common;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Editing
{
	public interface ISubsetEditableObject : IEditableObject
	{
		ValidationResult Validate();
	}
}
