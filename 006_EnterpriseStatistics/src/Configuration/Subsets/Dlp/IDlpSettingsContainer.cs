using System;

namespace Enterprise.Configuration.Subsets.Dlp
{
	/// <summary>
	/// The DLP settings: the categories and their descriptions.
	/// </summary>
	public interface IDlpSettingsContainer
	{
		IDlpCategory[] GetAllCategories();

		string GetCategoryDescription(Guid categoryId);
	}
}
