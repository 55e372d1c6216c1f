/*
 * Exercises the plugin facade: the product name and version, the event settings catalogue, the
 * length limit on event display names, and the merging of per-host statistics XML into dashboard
 * legends. Statistics objects are built from verdict items and serialized to XML, one string per
 * host. The facade then parses these strings and sums them per verdict and per period.
 * AssertLegend runs one two-host scenario for each of the four dashboard ids.
 */
using System;
using System.Drawing;
using System.Linq;
using Enterprise.Common.XmlSerialization;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Interfaces.Statistics;
using Renvilia.Solveno.Integration.Plugin;
using Xunit;

namespace Security.Tests.Plugin
{
	public class PluginTests
	{
		/// <summary>
		/// One facade instance is shared by every test of the class.
		/// </summary>
		static readonly RenviliaPluginFacade Plugin = new RenviliaPluginFacade();

		/// <summary>
		/// The serializer provider chain that turns statistics objects into the XML text passed to
		/// the facade for each host.
		/// </summary>
		static readonly IXmlSerializerProvider Serializers =
			new XmlSerializersCache(new NullableTypesSupportingXmlSerializersProvider(new RunTimeGenerationXmlSerializerProvider()));

		/// <summary>
		/// Serializes with the serializer obtained for the static type T.
		/// </summary>
		static string Xml<T>(T statistics) => Serializers.GetXmlSerializer<T>().Serialize(statistics, false);

		/// <summary>
		/// One verdict with its amounts, one per period; the struct constraint fits the verdict
		/// enums used here.
		/// </summary>
		static KscStatisticsItem<T> Item<T>(T verdict, params int[] amounts) where T : struct => new KscStatisticsItem<T>(verdict, amounts);

		[Fact]
		public void ProductNameAndVersionComeFromBrandResources()
		{
			Assert.Equal(BrandResources.Invariant.Properties.Resources.KscPluginName, Plugin.GetProductName());
			Assert.Equal(BrandResources.Invariant.Properties.Resources.KscPluginVersion, Plugin.GetProductVersion());
		}

		[Fact]
		public void EventCatalogueListsEverySettingWithItsLocalizedName()
		{
			var settings = Plugin.GetEventSettings();

			// The catalogue has 41 settings, and both TypeId and Type are unique across them.
			Assert.Equal(41, settings.Length);
			Assert.Equal(settings.Length, settings.Select(s => s.TypeId).Distinct().Count());
			Assert.Equal(settings.Length, settings.Select(s => s.Type).Distinct().Count());
			var detected = settings.Single(s => s.TypeId == KscEventType.RenviliaDangerousObjectDetected);
			Assert.Equal("RENVILIA_C40D664A-6461-43F2-82BB-0469C2034773", detected.Type);
			Assert.Equal("Ksc_Event_DangerousObjectDetected_DisplayName", detected.DisplayName);
			// Detected dangerous objects are kept for 30 days, while deletions from backup, on the
			// next line, have 0.
			Assert.Equal(30, detected.DaysToStore);
			Assert.Equal(0, settings.Single(s => s.TypeId == KscEventType.RenviliaObjectDeletedFromBackup).DaysToStore);
			Assert.Equal("KSC_Event_BaseLicenseExpired", settings.Single(s => s.TypeId == KscEventType.LicenseExpired).DisplayName);
		}

		[Fact]
		public void DisplayNameOverHundredCharactersIsRefused()
		{
			// Exactly 100 characters is accepted; one more throws, so 100 is the inclusive limit.
			KscEventSettings.CreateStoredEventSettings(KscEventType.Error, KscEventSeverity.Info, "t", new string('n', 100));
			Assert.Throws<ArgumentOutOfRangeException>(() => KscEventSettings.CreateStoredEventSettings(KscEventType.Error, KscEventSeverity.Info, "t", new string('n', 101)));
		}

		[Fact]
		public void LegendSumsTwoHostsPerPeriodForEachDashboard()
		{
			// For each dashboard, the arguments are the statistics constructor, the first and
			// second verdicts, the expected header, the first verdict's localized name and its
			// color.
			AssertLegend("AvSummaryStatistics", items => new RenviliaAntivirusStatistics(items),
				RenviliaAntivirusSummaryStatisticsVerdict.InfectedOrSuspicious, RenviliaAntivirusSummaryStatisticsVerdict.Clean,
				"Ksc_AvSummaryStatisticsVerdictsHeader", "Ksc_AvSummaryStatisticsVerdict_InfectedOrSuspicious", KscColors.Red);
			AssertLegend("AvDetailedStatistics", items => new RenviliaAntivirusDetailedStatistics(items),
				RenviliaAntivirusDetailedStatisticsVerdict.PasswordProtected, RenviliaAntivirusDetailedStatisticsVerdict.NotScannedByError,
				"Ksc_AvDetailedStatisticsVerdictsHeader", "Ksc_AvDetailedStatisticsVerdict_PasswordProtected", KscColors.Brown);
			AssertLegend("AsSummaryStatistics", items => new RenviliaAntispamStatistics(items),
				RenviliaAntispamSummaryStatisticsVerdict.Spam, RenviliaAntispamSummaryStatisticsVerdict.Clean,
				"Ksc_AsStatisticsVerdictsHeader", "Ksc_AntispamStatisticsVerdict_Spam", KscColors.Red);
			AssertLegend("AsDetailedStatistics", items => new RenviliaAntispamDetailedStatistics(items),
				RenviliaAntispamDetailedStatisticsVerdict.NotScannedByError, RenviliaAntispamDetailedStatisticsVerdict.Phishing,
				"Ksc_AsStatisticsVerdictsHeader", "Ksc_AntispamStatisticsVerdict_Unchecked", KscColors.Gray);
		}

		static void AssertLegend<TStatistics, TVerdict>(string dashboardId, Func<KscStatisticsItem<TVerdict>[], TStatistics> create,
			TVerdict first, TVerdict second, string title, string firstName, Color firstColor) where TVerdict : struct
		{
			// Host one sends first=[1,2] and second=[5]; host two sends only first=[10,20,30].
			var hosts = new[]
			{
				Xml(create(new[] { Item(first, 1, 2), Item(second, 5) })),
				Xml(create(new[] { Item(first, 10, 20, 30) })),
			};

			var legend = Plugin.GetAggregatedStatisticsDescriptions(hosts, dashboardId);

			Assert.Equal(title, legend.Title);
			Assert.Equal(2, legend.VerdictDescriptions.Length);
			// The sums are taken per period: 1+10=11, 2+20=22 and 0+30=30, so shorter series count
			// as zeros.
			Assert.Equal(new[] { 11, 22, 30 }, legend.VerdictDescriptions[0].AmountPerPeriods);
			// The name ends with the total over all periods: 11+22+30=63.
			Assert.Equal(firstName + " 63", legend.VerdictDescriptions[0].Name);
			Assert.Equal(firstColor, legend.VerdictDescriptions[0].Color);
			// The second verdict's [5] is padded to the longest series, which has three periods.
			Assert.Equal(new[] { 5, 0, 0 }, legend.VerdictDescriptions[1].AmountPerPeriods);
		}

		[Fact]
		public void EveryVerdictHasZeroSumWhenNoHostSentDataOrTheDataIsUnreadable()
		{
			// There are two cases: two hosts sending empty statistics, and one host sending text
			// that does not parse as XML.
			foreach (var hosts in new[] { new[] { Xml(new RenviliaAntispamStatistics()), Xml(new RenviliaAntispamStatistics()) }, new[] { "<not statistics" } })
			{
				var legend = Plugin.GetAggregatedStatisticsDescriptions(hosts, "AsSummaryStatistics");

				// Every verdict of the enum is listed even with no data, each with one period of
				// 0, and the first one, Clean, gets a total of 0 in its name.
				Assert.Equal(Enum.GetValues(typeof(RenviliaAntispamSummaryStatisticsVerdict)).Length, legend.VerdictDescriptions.Length);
				Assert.All(legend.VerdictDescriptions, verdict => Assert.Equal(new[] { 0 }, verdict.AmountPerPeriods));
				Assert.Equal("Ksc_AntispamStatisticsVerdict_Clean 0", legend.VerdictDescriptions[0].Name);
			}
		}

		[Fact]
		public void UnknownDashboardIsRefused()
		{
			// An unknown dashboard id throws even when there are no hosts to read.
			Assert.Throws<ArgumentOutOfRangeException>(() => Plugin.GetAggregatedStatisticsDescriptions(new string[0], "Unknown"));
		}
	}
}
