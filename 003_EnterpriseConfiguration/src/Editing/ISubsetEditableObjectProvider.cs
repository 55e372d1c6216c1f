/*
 * Returns an editable object that can be validated for a given subset.
 */
namespace Enterprise.Configuration.Editing
{
	public interface ISubsetEditableObjectProvider
	{
		ISubsetEditableObject GetEditableObject(object subset);
	}
}
