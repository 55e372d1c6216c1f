using Enterprise.Common.Helpers;

namespace Enterprise.Common.Spring
{
	public static class SpringContainerProperties
	{
		/// <summary>
		/// The folder of the product's binaries, where container override files are looked for.
		/// </summary>
		public static string ContainerDirectoryFullPath => PathHelper.GetExecutingAssemblyDirectoryFullPath();
	}
}
