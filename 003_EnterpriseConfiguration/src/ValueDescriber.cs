using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Description of a value in a subsets difference report: a name, and either a simple value or
	/// the parts it is made of. Empty name or simple value means there is none.
	/// </summary>
	public sealed class ValueDescriber
	{
		public string Name { get; set; } = string.Empty;

		public string SimpleValue { get; set; } = string.Empty;

		public IEnumerable<ValueDescriber> Parts { get; set; } = Enumerable.Empty<ValueDescriber>();
	}
}
