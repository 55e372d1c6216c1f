using Enterprise.Common;
using Enterprise.Common.Aspects;
using System;

namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
	/// <summary>
	/// Represents a model (data transfer object) that encapsulates statistic data about a DLP category.
	/// </summary>
	[Serializable]
	[AutoToString]
	public class CategoryStatisticsModel
	{
		/// <summary>
		/// Gets the category name.
		/// </summary>
		public string CategoryName { get; private set; }

        /// <summary>
		/// Gets the category description.
        /// </summary>
        public string CategoryDescription { get; private set; }

		/// <summary>
		/// Gets the count of incidents or policy violations.
		/// </summary>
		public int ObjectsCount { get; private set; }

		/// <summary>
		/// Gets or sets the percent of incidents or policy violations (of total count).
		/// </summary>
		public decimal Percent { get; set; }

		#region Constructor 

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoryStatisticsModel"/> class.
		/// </summary>
		/// <param name="categoryName">A category name.</param>
        /// <param name="categoryDescription">A category description.</param>
		/// <param name="objectsCount">An incidents or policy violations count.</param>
        public CategoryStatisticsModel(string categoryName, string categoryDescription, int objectsCount)
        {
	        CategoryName = categoryName;
	        CategoryDescription = categoryDescription;
	        ObjectsCount = objectsCount;
        }

		#endregion 
	}
}
