/*
 * Converts an XML document into its string output.
 */
using System.Xml.Linq;

namespace Statistics.Reports
{
	public interface IXDocumentTransformer
	{
		string Transform(XDocument source);
	}
}
