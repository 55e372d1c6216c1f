// The administration server's agent part: it loads the connector by creating its facade, calls its
// public methods and prints what they give; then it lets the connector's daemon poll the product and
// prints the refresher's and notifier's calls for the given number of seconds.
// Usage: ConnectorHost.exe [seconds]. Under Mono the watchdog service is reached on loopback TCP: set
// KSC_WATCHDOG_TCP_PORT to the port the watchdog listens on.
using System;
using System.Threading;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.Interfaces;
using Renvilia.Solveno.Integration;

namespace ConnectorHost
{
	internal static class Program
	{
		private static readonly string[] DashboardIds = { "AvSummaryStatistics", "AvDetailedStatistics", "AsSummaryStatistics", "AsDetailedStatistics" };

		private static int Main(string[] args)
		{
			int seconds = args.Length > 0 ? int.Parse(args[0]) : 0;
			using (var connector = new RenviliaConnectorFacade())
			{
				Console.WriteLine("Events:");
				foreach (var settings in connector.GetEventSettings())
				{
					Console.WriteLine("  {0} {1} {2} {3}", (int)settings.TypeId, settings.Severity, settings.Type, settings.DisplayName);
				}

				var client = connector.KscClient;
				var properties = client.GetApplicationProperties();
				Console.WriteLine("Running: {0}", client.IsProductRunning());
				Console.WriteLine("Properties: {0} {1} installed {2:u} updated {3:u} bases {4:u}", properties.DisplayName, properties.Version,
					properties.InstallTime, properties.LastUpdateTime, properties.AntivirusBasesIssueDate);
				var status = client.GetApplicationStatus();
				Console.WriteLine("Status: {0}", status.SecurityState);
				foreach (var problem in status.Problems)
				{
					Console.WriteLine("  {0} {1}", problem.Id, problem.Description);
				}
				var licence = client.GetLicenseInfo();
				Console.WriteLine("Licence: {0} {1} key installed {2}", licence.InvalidityReason, licence.FunctionalityLevel, licence.ActiveKey.IsInstalled);
				var components = client.GetComponentsStatusInfo();
				Console.WriteLine("Components: antivirus {0} antispam {1}", components.AvComponentStatus, components.AsComponentStatus);
				var updater = client.GetUpdaterConfiguration();
				Console.WriteLine("Updater: {0} [{1}]", updater.ApplicationName, string.Join(", ", updater.Components));
				foreach (var dashboardId in DashboardIds)
				{
					client.TryGetStatistics(dashboardId, DateTime.UtcNow.AddDays(-1), DateTime.UtcNow, out string statistics);
					Console.WriteLine("Statistics {0}: {1}", dashboardId, statistics);
				}

				connector.InitializeRequestInformationDaemon(new PrintingRefresher(), new PrintingNotifier());
				Thread.Sleep(TimeSpan.FromSeconds(seconds));
			}
			return 0;
		}

		private sealed class PrintingRefresher : IInformationRefresher
		{
			public void RefreshApplicationRunningState() => Console.WriteLine("Refresher: running state changed");

			public void NotifyAboutApplicationChanges() => Console.WriteLine("Refresher: application changed");
		}

		private sealed class PrintingNotifier : IKscEventsNotifier
		{
			public void Notify(KscEvent kscEvent) => Console.WriteLine("Event: {0} {1:u} {2}", kscEvent.EventSettings.TypeId, kscEvent.RiseTimeInUtc, kscEvent.Description);
		}
	}
}
