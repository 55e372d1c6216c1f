/*
 * Supplies the recognized formats as a sequence of hierarchy nodes.
 */
namespace Enterprise.Configuration.FormatRecognizer
{
	public interface IRecognizedFormatsHierarchyProvider
	{
		System.Collections.Generic.IEnumerable<IRecognizedFormatsHierarchyNode> GetFormats();
	}
}
