/*
 * Declares four service contracts, each closing IKscStatisticsProvider over one Renvilia
 * statistics type: antivirus and antispam, each in a summary and a detailed form. None of them
 * adds members.
 */
using System.ServiceModel;
using Enterprise.Ksc.Integration.Statistics;

namespace Renvilia.Solveno.Integration.Interfaces.Statistics
{
	/// <summary>
	/// The watchdog service's statistics contracts, one per dashboard, that the connector reads.
	/// </summary>
	[ServiceContract]
	public interface IRenviliaKscAntivirusStatisticsProvider : IKscStatisticsProvider<RenviliaAntivirusStatistics>
	{
	}

	/// <summary>
	/// The detailed antivirus data has its own contract, separate from the summary one.
	/// </summary>
	[ServiceContract]
	public interface IRenviliaKscAntivirusDetailedStatisticsProvider : IKscStatisticsProvider<RenviliaAntivirusDetailedStatistics>
	{
	}

	[ServiceContract]
	public interface IRenviliaKscAntispamStatisticsProvider : IKscStatisticsProvider<RenviliaAntispamStatistics>
	{
	}

	[ServiceContract]
	public interface IRenviliaKscAntispamDetailedStatisticsProvider : IKscStatisticsProvider<RenviliaAntispamDetailedStatistics>
	{
	}
}
