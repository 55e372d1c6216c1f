#region Using directives

using Enterprise.Common.Logging;
using Enterprise.Common.OutprocInfrastructure;

#endregion

namespace Enterprise.Common.LiteContainer
{
	/// <summary> 
	/// Creates set of outproc services from default container extended with given configuration file.
	/// This container can be overritten by product's strict configuration on customers site.
	/// </summary>
	/// <exclude />
	public sealed class OutprocServiceLiteContainerFactory : IOutprocServiceLiteContainerFactory
	{
		private readonly string _overrideContainerFileName;

		public OutprocServiceLiteContainerFactory(string overrideContainerFileName)
		{
			_overrideContainerFileName = overrideContainerFileName;
		}

		/// <summary>
		/// Creates container consisting of default components extended with additional configuration file.
		/// </summary>
		public ILiteContainer CreateContainer(IComponentLogger logger)
		{
			// The strict container throws when a service is missing instead of returning nothing.
			StrictXmlOverridableLiteContainerFactory outprocContainerFactory = new StrictXmlOverridableLiteContainerFactory(logger);
			// The override file name is passed as the container name.
			return outprocContainerFactory.CreateContainer(_overrideContainerFileName);
		}
	}
}
