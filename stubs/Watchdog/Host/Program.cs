// Console host of the watchdog stand-in (stubs/Watchdog/WatchdogService.cs), which stands for the
// product's "watchdog" Windows service that the connector calls. Usage: WatchdogHost.exe <first port>
// <settings folder> [<SQL server> <database> <user> <password>]. It publishes the watchdog's contracts on
// loopback TCP from that port on, over the product's settings kept as subset files in the folder and, when
// given, the product's statistics database (reached through the SQL Server stand-in), then reads what the
// product reports, one line each, until end of input:
//   event <KscEventType> <description>   a product event, queued for the connector
//   components <mailbox antivirus> <transport antivirus> <antispam> <sql server>
//                                         the state of each part (ProductComponentState names)
//   bases <Antivirus|Antispam> <last update result code|never> <expired: true|false> <expiry hours>
//                                         how the bases were last updated
//   notify <notification id> <template>   a product notification (e.g. 1005, licence expired) that the
//                                         product's administration-server notifier turns into an event
//   antivirus <verdict> <source> <size>   an object the antivirus scanned on this server (AntivirusStatisticsVerdict
//                                         and AntivirusStatisticsElementSource names), collected into the statistics
//   antispam <verdict> <size>             a message the anti-spam scanned on this server (AntispamStatisticsVerdict)
using System;
using System.Globalization;
using System.Linq;
using BusinessRules.Antispam.Statistics;
using BusinessRules.Antivirus;
using Common.Dashboard;
using Common.Statistics;
using Enterprise.Common;
using Enterprise.Common.DatabaseAccess;
using Stubs.SqlServer;
using Enterprise.Common.Logging;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration;
using Enterprise.Configuration.Cryptography;
using Enterprise.Configuration.Loader;
using Enterprise.Configuration.Logging;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.UpdateNotifications;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.Watchdog;
using Enterprise.Notifications.Providers;
using Enterprise.Notifications.Transformation;
using Renvilia.Solveno.Integration.Events;
using Renvilia.Solveno.Integration.Interfaces;
using Statistics.Reports;
using Resources.Strings;

namespace WatchdogHost
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("Usage: WatchdogHost.exe <first port> <settings folder>");
				return 2;
			}

			var resources = new StringResourcesProviderFactory().CreateResourceProvider(CultureInfo.CurrentUICulture);
			var eventSettingsFactory = new RenviliaKscEventSettingsFactory(resources);
			var eventSettings = new KscEventSettingsProvider(eventSettingsFactory).GetEventSettings();
			var typeManager = new SubsetTypeManager();
			var serializers = new XmlSubsetSerializerProvider(typeManager, new RunTimeGenerationXmlSerializerProvider());
			var storages = new FileStorageFactory(args[1], new SerializableConfigurationStorageFactoryParameters(serializers,
				new CryptographyCodecProvider(new TransparentCodec(), new LocalMachineSpecificCryptographyCodec()), new EmptyConfigurationLogger()));
			var configurationManager = new ConfigurationManager(new EmptyComponentLogger(), new LoggerCryptographyCodecProvider(), new SubsetInstantiator(storages, typeManager),
				serializers, storages, new SubsetUpdatingNotifier(), typeManager);
			IDatabaseConnectionFactory statisticsDatabase = null;
			if (args.Length >= 6)
			{
				SqlServerDbConnectionFactory.ProviderFactory = SqlServerStandInFactory.Instance;
				statisticsDatabase = new SqlServerDbConnectionFactory(new ConnectionParameters(args[2], args[3], "", args[4], args[5]), resources,
					new TrivialVerboseLogger(new EmptyComponentLogger()));
			}
			using (var watchdog = new WatchdogService(int.Parse(args[0]), resources, new CurrentTimeProvider(), configurationManager, statisticsDatabase, Environment.MachineName))
			{
				Console.WriteLine("Watchdog listening from port {0}", args[0]);
				string line;
				while ((line = Console.ReadLine()) != null)
				{
					var words = line.Split(new[] { ' ' }, line.StartsWith("event") || line.StartsWith("notify") ? 3 : 6, StringSplitOptions.RemoveEmptyEntries);
					if (words.Length == 3 && words[0] == "event")
					{
						var settings = eventSettings.Single(setting => setting.TypeId == (KscEventType)Enum.Parse(typeof(KscEventType), words[1]));
						watchdog.Events.Notify(settings.ToKscEventWithDescription(words[2]));
					}
					else if (words.Length == 5 && words[0] == "components")
					{
						var states = words.Skip(1).Select(word => (ProductComponentState)Enum.Parse(typeof(ProductComponentState), word)).ToArray();
						watchdog.Dashboard.ReportComponentStates(states[0], states[1], states[2], states[3]);
					}
					else if (words.Length == 5 && words[0] == "bases")
					{
						var resultCode = words[2] == "never" ? (int?)null : int.Parse(words[2]);
						watchdog.Dashboard.ReportDatabaseUpdateStatus(new DatabaseUpdateStatus
						{
							Type = (DatabaseType)Enum.Parse(typeof(DatabaseType), words[1]), IsConsistent = true, LastUpdateResultCode = resultCode,
							LastUpdateSucceeded = resultCode == 0, IsDatabaseExpired = bool.Parse(words[3]), ExpiryPeriod = TimeSpan.FromHours(int.Parse(words[4]))
						});
					}
					else if (words.Length == 3 && words[0] == "notify")
					{
						new SolvenoEventsNotifier(new RenviliaProductSpecificSolvenoEventsNotifier(watchdog.Events, eventSettingsFactory), new TemplateTransformer(),
							words[2], int.Parse(words[1])).Notify(new NoValues());
					}
					else if (words.Length == 4 && words[0] == "antivirus" && statisticsDatabase != null)
					{
						watchdog.Statistics.PutData(new AntivirusStatisticsComponentData((AntivirusStatisticsVerdict)Enum.Parse(typeof(AntivirusStatisticsVerdict), words[1]),
							(AntivirusStatisticsElementSource)Enum.Parse(typeof(AntivirusStatisticsElementSource), words[2]), Environment.MachineName, long.Parse(words[3])));
						watchdog.FlushStatistics();
					}
					else if (words.Length == 3 && words[0] == "antispam" && statisticsDatabase != null)
					{
						watchdog.Statistics.PutData(new AntispamStatisticsComponentData((AntispamStatisticsVerdict)Enum.Parse(typeof(AntispamStatisticsVerdict), words[1]),
							Environment.MachineName, long.Parse(words[2])));
						watchdog.FlushStatistics();
					}
					else
					{
						Console.Error.WriteLine("Unknown line: {0}", line);
					}
				}
			}
			return 0;
		}

		private sealed class NoValues : IEntityValueProvider
		{
			public bool TryGetValue(string entity, out string value)
			{
				value = null;
				return false;
			}
		}
	}
}
