// Stand-in for the product's optional-container loader (Common.Containers.OptionalContainerLoader): it
// creates a container type, given by name, that only test installations ship; where the type is absent
// it does nothing. The reactive-tests containers it names are not in this repo, so nothing is loaded here.
using System;
using System.Linq;
using Enterprise.Common.LiteContainer;

namespace Common.Containers
{
	public static class OptionalContainerLoader
	{
		public static void Load(string containerTypeName, ILiteContainerContentManager container, params object[] arguments)
		{
			Type containerType = AppDomain.CurrentDomain.GetAssemblies()
				.Select(assembly => assembly.GetType(containerTypeName, false))
				.FirstOrDefault(type => type != null);
			if (containerType != null)
			{
				Activator.CreateInstance(containerType, new object[] { container }.Concat(arguments).ToArray());
			}
		}
	}
}
