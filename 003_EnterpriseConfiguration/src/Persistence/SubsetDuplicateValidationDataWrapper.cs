using System;


namespace Enterprise.Configuration.Persistence
{
	/// <summary>
	/// Wrapper that may be used as source of data for duplicate validation.
	/// </summary>
	public sealed class SubsetDuplicateValidationDataWrapper
	{
		/// <summary>
		/// Holds the subset info, so SetModified changes the shared subset info and not a copy.
		/// </summary>
		private readonly SubsetInfo _subset;

		public SubsetDuplicateValidationDataWrapper(SubsetInfo subset)
		{
			_subset = subset;
		}

		/// <summary>
		/// Gets property type.
		/// </summary>
		public Type HoldingPropertyType
		{
			get
			{
				return _subset.SubsetHoldingPropertyType;
			}
		}

		/// <summary>
		/// Passes through the read-only flag that was given when the subset property was
		/// registered.
		/// </summary>
		public bool IsReadonly
		{
			get
			{
				return _subset.IsReadonly;
			}
		}

		/// <summary>
		/// Gets property name.
		/// </summary>
		public string PropertyName
		{
			get
			{
				return _subset.SubsetPropertyName;
			}
		}

		/// <summary>
		/// Sets subset subset as modified.
		/// </summary>
		public void SetModified()
		{
			// Marks the subset as modified without going through the subset action, so no Modified
			// callback is raised here.
			_subset.IsModified = true;
		}
	}
}
