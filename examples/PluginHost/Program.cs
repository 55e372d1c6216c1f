// The administration server's console part: it loads the plug-in by creating its facade and calls
// its public methods. Usage: PluginHost.exe <dashboardId> <statistics.xml>... (one file per host).
using System;
using System.IO;
using System.Linq;
using Renvilia.Solveno.Integration.Plugin;

namespace PluginHost
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("Usage: PluginHost.exe <dashboardId> <statistics.xml>...");
				return 2;
			}

			var plugin = new RenviliaPluginFacade();
			Console.WriteLine("Product: {0} {1}", plugin.GetProductName(), plugin.GetProductVersion());

			Console.WriteLine("Events:");
			foreach (var settings in plugin.GetEventSettings())
			{
				Console.WriteLine("  {0} {1} {2} {3} days={4}", (int)settings.TypeId, settings.Severity, settings.Type, settings.DisplayName, settings.DaysToStore);
			}

			var legend = plugin.GetAggregatedStatisticsDescriptions(args.Skip(1).Select(File.ReadAllText).ToArray(), args[0]);
			Console.WriteLine("Legend: {0}", legend.Title);
			foreach (var verdict in legend.VerdictDescriptions)
			{
				Console.WriteLine("  #{0:X6} {1} [{2}]", verdict.Color.ToArgb() & 0xFFFFFF, verdict.Name, string.Join(", ", verdict.AmountPerPeriods));
			}

			return 0;
		}
	}
}
