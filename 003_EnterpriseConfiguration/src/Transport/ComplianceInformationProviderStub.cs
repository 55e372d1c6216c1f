namespace Enterprise.Configuration.Transport
{
	/// <summary>
	/// Provides Compliance Information to be used on the Compliance Server.
	/// </summary>
	public sealed class ComplianceInformationProviderStub : IComplianceInformationProvider
	{
		/// <summary>
		/// Returns string.Empty since no Compliance Package can be installed on the Compliance Server.
		/// </summary>
		/// <returns></returns>
		public string GetCompliancePackageVersion()
		{
			string result = string.Empty;
			return result;
		}
	}
}
