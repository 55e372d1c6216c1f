using System;

namespace Enterprise.Configuration.Subsets.Dlp
{
	/// <summary>
	/// A DLP category of the DLP settings.
	/// </summary>
	public interface IDlpCategory
	{
		Guid Id { get; }

		string Name { get; }
	}
}
