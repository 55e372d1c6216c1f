using System;

namespace Enterprise.Configuration
{
	/// <summary>
	/// <see cref="ISubsetNameExtractor"/> implementator that has not extra functionality 
	/// for extracting a <see cref="Type"/>'s name.
	/// </summary>
	public sealed class DummySubsetNameExtractor : ISubsetNameExtractor
	{
		/// <summary>
		/// Returns <see cref="Type.Name"/>.
		/// </summary>
		/// <param name="subsetType"></param>
		/// <returns></returns>
		public string ExtractName(Type subsetType)
		{
			string result = subsetType.Name;
			return result;
		}
	}
}
