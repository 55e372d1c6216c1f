using System;

namespace Enterprise.Configuration.Subsets.Dlp
{
	/// <summary>
	/// A DLP policy: it watches for the data of one category.
	/// </summary>
	public interface IDlpPolicy
	{
		Guid Id { get; }

		string Name { get; }

		Guid CategoryId { get; }

		bool Enabled { get; }
	}
}
