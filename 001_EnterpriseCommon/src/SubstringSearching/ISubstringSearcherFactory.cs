/*
 * Builds a substring searcher for a given set of substrings.
 */
using System.Collections.Generic;

namespace Enterprise.Common.SubstringSearching
{
	public interface ISubstringSearcherFactory
	{
		ISubstringSearcher CreateSubstringSearcher(IEnumerable<Substring> substrings);
	}
}
