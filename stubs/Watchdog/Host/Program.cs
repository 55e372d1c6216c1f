// Console host of the watchdog stand-in (stubs/Watchdog/WatchdogService.cs), which stands for the
// product's "watchdog" Windows service that the connector calls. Usage: WatchdogHost.exe <first port>.
// It publishes the watchdog's contracts on loopback TCP from that port on, then reads what the product
// reports, one line each, until end of input:
//   event <KscEventType> <description>   a product event, queued for the connector
//   components <antivirus> <antispam>     the component states (ComponentStatus names)
//   notify <notification id> <template>   a product notification (e.g. 1005, licence expired) that the
//                                         product's administration-server notifier turns into an event
using System;
using System.Globalization;
using System.Linq;
using Enterprise.Common;
using Enterprise.Ksc.Integration.ComponentStatuses;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.Watchdog;
using Enterprise.Notifications.Providers;
using Enterprise.Notifications.Transformation;
using Renvilia.Solveno.Integration.Events;
using Renvilia.Solveno.Integration.Interfaces;
using Resources.Strings;

namespace WatchdogHost
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("Usage: WatchdogHost.exe <first port>");
				return 2;
			}

			var resources = new StringResourcesProviderFactory().CreateResourceProvider(CultureInfo.CurrentUICulture);
			var eventSettingsFactory = new RenviliaKscEventSettingsFactory(resources);
			var eventSettings = new KscEventSettingsProvider(eventSettingsFactory).GetEventSettings();
			using (var watchdog = new WatchdogService(int.Parse(args[0]), resources, new CurrentTimeProvider()))
			{
				Console.WriteLine("Watchdog listening from port {0}", args[0]);
				string line;
				while ((line = Console.ReadLine()) != null)
				{
					var words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
					if (words.Length == 3 && words[0] == "event")
					{
						var settings = eventSettings.Single(setting => setting.TypeId == (KscEventType)Enum.Parse(typeof(KscEventType), words[1]));
						watchdog.Events.Notify(settings.ToKscEventWithDescription(words[2]));
					}
					else if (words.Length == 3 && words[0] == "components")
					{
						watchdog.ReportComponentStatuses((ComponentStatus)Enum.Parse(typeof(ComponentStatus), words[1]), (ComponentStatus)Enum.Parse(typeof(ComponentStatus), words[2]));
					}
					else if (words.Length == 3 && words[0] == "notify")
					{
						new SolvenoEventsNotifier(new RenviliaProductSpecificSolvenoEventsNotifier(watchdog.Events, eventSettingsFactory), new TemplateTransformer(),
							words[2], int.Parse(words[1])).Notify(new NoValues());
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
