/*
 * Gets a name string for a subset type.
 */
using System;


namespace Enterprise.Configuration
{
	public interface ISubsetNameExtractor
	{
		string ExtractName(Type subsetType);
	}
}
