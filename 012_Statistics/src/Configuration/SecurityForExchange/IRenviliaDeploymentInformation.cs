using System.Collections.Generic;

namespace Configuration.SecurityForExchange
{
	/// <summary>
	/// The components of the product installed on this server ("Antivirus", "Antispam").
	/// </summary>
	public interface IRenviliaDeploymentInformation
	{
		IList<string> InstalledComponents { get; }
	}

	public static class RenviliaDeploymentInformationExtensions
	{
		public static bool IsComponentInstalled(this IRenviliaDeploymentInformation deploymentInformation, string componentName)
		{
			return deploymentInformation.InstalledComponents.Contains(componentName);
		}
	}
}
