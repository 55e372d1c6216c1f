using System;
using Enterprise.Common;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Provides basic implementation of <see cref="IConfigurationModifier"/>.
	/// </summary>
	public sealed class ConfigurationModifier : IConfigurationModifier
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="configurationManager"></param>
		/// <param name="subsetsComparer"></param>
		/// <param name="objectCreator"></param>
		public ConfigurationModifier(IConfigurationManager configurationManager, ISubsetsComparer subsetsComparer, IObjectCreator objectCreator)
		{
			Will.NotBeNull(configurationManager);
			Will.NotBeNull(subsetsComparer);
			Will.NotBeNull(objectCreator);

			_configurationManager = configurationManager;
			_subsetsComparer = subsetsComparer;
			_objectCreator = objectCreator;
		}

		/// <summary>
		/// Modifies subset of type <typeparamref name="TSubset"/> using <paramref name="modify"/> when
		/// the resulting (modified) subset is not equal to the one stored at the time of the call
		/// to this method.
		/// </summary>
		/// <typeparam name="TSubset"></typeparam>
		/// <param name="modify"></param>
		public void ModifyIfChanged<TSubset>(Action<TSubset> modify) where TSubset : class
		{
			Will.NotBeNull(modify);

			TSubset subset = _configurationManager.Load<TSubset>();
			TSubset clonedSubset = _objectCreator.CloneObject(subset);
			modify(subset);

			if (_subsetsComparer.AreSubsetsEqual(clonedSubset, subset))
			{
				return;
			}

			_configurationManager.Save(subset);
		}

	    private readonly IConfigurationManager _configurationManager;
		private readonly ISubsetsComparer _subsetsComparer;
		private readonly IObjectCreator _objectCreator;
	}
}
