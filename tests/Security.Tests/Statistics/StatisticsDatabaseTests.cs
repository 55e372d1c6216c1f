/*
 * Builds a statistics database with one table for each schema of the two registries plus a table
 * for report bodies. The tests then check that scan data put through the component sink lands per
 * hour in its schema's table, and that it is read back per time frame, ranked, filtered, narrowed
 * to one server and cleaned. A second test checks that a report's body and its registry entry are
 * stored, listed, read and removed together. StatisticsDatabase holds the connection factory,
 * registry and loader that each test reuses, and Collect flushes before it returns, so a load
 * right after it sees the rows.
 */
using System;
using System.Linq;
using BusinessRules.Antispam.ContentReputation.Statistics;
using BusinessRules.Antispam.Statistics;
using BusinessRules.Antivirus;
using Common.Statistics;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.Scheduling;
using Enterprise.Common.Threading;
using Enterprise.Configuration;
using Enterprise.Statistics;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.DataAccessLayer;
using Enterprise.Statistics.Dlp;
using Enterprise.Statistics.Schema;
using Statistics.Automation;
using Statistics.Reports;
using Statistics.Reports.Storage;
using Statistics.Schema;
using Stubs.SqlServer;
using Xunit;

namespace Security.Tests.Statistics
{
	/// <summary>
	/// The product's statistics database on the SQL Server stand-in (PostgreSQL on localhost, made by .ci/run): a table for each schema
	/// of the schema registries and the report texts' table (made here: the tables creator's T-SQL is beyond the stand-in), filled through
	/// the component sink and read by the loader. The loader names columns bracketed and unbracketed, so mixed-case names rest on the
	/// stand-in folding both alike.
	/// </summary>
	internal sealed class StatisticsDatabase : IQueuedJobExecuterFactory
	{
		/// <summary>
		/// Factory() sets the static provider factory before it builds the connection factory, so
		/// every connection from this field goes through SqlServerStandInFactory.Instance.
		/// </summary>
		public readonly IDatabaseConnectionFactory Factory = StatisticsDatabaseTests.Factory();
		public readonly RenviliaStatisticsSchemaRegistry Registry = new RenviliaStatisticsSchemaRegistry(new StatisticsSchemaConverter());
		public readonly StatisticsDataLoader Loader;

		public StatisticsDatabase()
		{
			// Field initialisers run before the constructor body, so Factory is already set when
			// the loader is given it.
			Loader = new StatisticsDataLoader(Factory);
			using (var executer = Factory.CreateDatabaseExecuter())
			{
				// Dropping each table before creating it means every new StatisticsDatabase starts
				// empty, and tests in the "Database" collection run one after another over the
				// same tables; the Name primary key refuses a second report with the same name.
				executer.ExecuteNonQuery("DROP TABLE IF EXISTS dbo.Reports; CREATE TABLE dbo.Reports (Name varchar(64) PRIMARY KEY, Body text)");
				// Column types follow the field's kind: int for enum keys, varchar(255) for string
				// keys and bigint for accumulators, all NOT NULL, after id and time; schema.Name
				// goes unquoted into the SQL as the table name.
				foreach (var schema in Registry.Schemas.Concat(new DlpStatisticsSchemaRegistry(new StatisticsSchemaConverter()).Schemas))
					executer.ExecuteNonQuery($"DROP TABLE IF EXISTS dbo.{schema.Name}; CREATE TABLE dbo.{schema.Name} (id bigserial PRIMARY KEY, time timestamp, " + string.Join(", ",
						schema.EnumKeyFieldNames.Select(name => name + " int NOT NULL").Concat(schema.StringKeyFieldNames.Select(name => name + " varchar(255) NOT NULL"))
							.Concat(schema.AccumulatorFieldNames.Select(name => name + " bigint NOT NULL"))) + ")");
			}
		}

		/// <summary>Hands component data to the statistics at the given time, as the product's scanners do, and saves it.</summary>
		public void Collect(DateTime utcTime, Action<IStatisticsComponentDataSink> put)
		{
			// The Clock pins the sink's time to utcTime, so the data is dated to that hour; this
			// object is passed as the queued-executer factory, and the loggers are aggregators
			// over empty arrays.
			using (var timer = new InPlaceJobExecuter())
			using (var dataSink = new StatisticsDataSink("statistics", new StatisticsDataSaver(Factory), new Clock { Now = utcTime }, this, new DelayedJobExecuter(timer),
				new ComponentLoggerAggregator<StatisticsLoggerEvents>(new IComponentLogger<StatisticsLoggerEvents>[0]),
				new SupportInformationLogger(new ComponentLoggerAggregator<SupportInformationEvent>(new IComponentLogger<SupportInformationEvent>[0])), TimeSpan.FromHours(1)))
			{
				// The callback gets a component sink wrapped over the data sink, and Flush then
				// saves what it handed in before the using blocks dispose both.
				put(new StatisticsComponentDataSink(dataSink, new StatisticsSchemaConverter(), new TrivialVerboseLogger(new EmptyComponentLogger())));
				dataSink.Flush();
			}
		}

		/// <summary>
		/// Items go to PutData in the given order; with no items nothing is put, but the sink is
		/// still flushed.
		/// </summary>
		public void Collect<T>(DateTime utcTime, params T[] data) => Collect(utcTime, sink => { foreach (var item in data) sink.PutData(item); });

		/// <summary>
		/// Every call gives a new InPlaceJobExecuter and ignores the queue and the cleanup
		/// behaviour.
		/// </summary>
		public IJobExecuter CreateQueuedJobExecuter(IBlockingQueue<Job> taskQueue, JobExecuterCleanupBehaviour cleanupBehaviour) => new InPlaceJobExecuter();

		/// <summary>
		/// Size is ten times the count, so a count of 7 gives 7/70; the int source is cast to the
		/// enum and defaults to 0.
		/// </summary>
		public static AntivirusStatisticsComponentData Av(AntivirusStatisticsVerdict verdict, string server, int count, int source = 0) =>
			new AntivirusStatisticsComponentData(verdict, (AntivirusStatisticsElementSource)source, server, count * 10L, count);

		public static AntispamStatisticsComponentData As(AntispamStatisticsVerdict verdict, string server, int count) => new AntispamStatisticsComponentData(verdict, server, count * 10L, count);
	}

	/// <summary>
	/// Now only changes when it is set, so time never moves on its own.
	/// </summary>
	internal sealed class Clock : CurrentTimeProvider
	{
		public DateTime Now;
		public override DateTime GetCurrentUtcTime() => Now;
	}

	[Collection("Database")]
	public class StatisticsDatabaseTests
	{
		/// <summary>
		/// Offsets of 5 and 40 minutes fall in the hour that starts at Ten, and 70 minutes falls in
		/// the next hour.
		/// </summary>
		static readonly DateTime Ten = new DateTime(2026, 3, 1, 10, 0, 0, DateTimeKind.Utc);

		internal static IDatabaseConnectionFactory Factory()
		{
			SqlServerDbConnectionFactory.ProviderFactory = SqlServerStandInFactory.Instance;
			return new SqlServerDbConnectionFactory(new ConnectionParameters("localhost", "security_test", "", "security", "security"),
				new ResourceProviderLoopback(), new TrivialVerboseLogger(new EmptyComponentLogger()));
		}

		[Fact]
		public void ScanVerdictsAreCollectedPerHourIntoTheTablesOfTheirSchemasLoadedPerFrameAndCleaned() => FreshThread.Run(() =>
		{
			var db = new StatisticsDatabase();
			var antivirus = db.Registry.AntivirusStatisticsSchema;
			// Infected "a" rows at 5 and 40 minutes add up to 1+2 = 3 objects of size 30, while
			// the source-1 row stays apart as 5/50 because Source is a key field.
			db.Collect(Ten.AddMinutes(5), StatisticsDatabase.Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "a", 1), StatisticsDatabase.Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "b", 7));
			db.Collect(Ten.AddMinutes(40), StatisticsDatabase.Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "a", 2), StatisticsDatabase.Av(AntivirusStatisticsVerdict.InfectedObjectVerdict, "a", 5, source: 1));
			db.Collect(Ten.AddMinutes(70), StatisticsDatabase.Av(AntivirusStatisticsVerdict.CleanObjectVerdict, "a", 4));
			db.Collect(Ten, StatisticsDatabase.As(AntispamStatisticsVerdict.Spam, "a", 3));
			db.Collect(Ten, new AntispamDeferredStatisticsComponentData(AntispamStatisticsVerdict.Clean, "a", 100));

			// Two hours in one-hour steps give two slices, hours[0] and hours[1].
			var frame = new TimeFrame(Ten, Ten.AddHours(2), TimeSpan.FromHours(1));
			var hours = db.Loader.Load(antivirus, frame).ToArray();
			// A row reads as verdict/source/server:count/size; the rows are sorted so that load
			// order does not matter.
			string Row(StatisticsData d) => $"{d.EnumValue("Verdict")}/{d.EnumValue("Source")}/{d.StringValue("ServerIdentifier")}:{d.AccumulatedObjectsCount()}/{d.AccumulatedObjectsSize()}";
			Assert.Equal(new[] { "0/0/b:7/70", "1/0/a:3/30", "1/1/a:5/50" }, hours[0].Data.Select(Row).OrderBy(row => row));
			Assert.Equal("0/0/a:4/40", hours[1].Data.Select(Row).Single());
			// Each component keeps to its own table.
			Assert.Equal(3, db.Loader.Load(db.Registry.AntispamStatisticsSchema, frame).First().Data.Single().AccumulatedObjectsCount());
			Assert.Equal(100, db.Loader.Load(db.Registry.AntispamDeferredStatisticsSchema, frame).First().Data.Single().AccumulatedObjectsSize());
			// The creator's script names the deferred schema's table the same way the constructor
			// does.
			Assert.Contains("CREATE TABLE dbo.AntispamDeferredStatisticsSchema (", new StatisticsTablesCreator(db.Registry.Schemas).CreationScript);

			// A two-hour step makes one slice covering both hours; server "a" then has rows of 3,
			// 5 and 4 objects, and taking one row by Count descending leaves 5.
			var top = db.Loader.LoadTopOrderedData(antivirus, new TimeFrame(Ten, Ten.AddHours(2), TimeSpan.FromHours(2)), 1,
				new[] { new StatisticsSortingField("Count", descending: true) }, new StatisticsFilteringField("ServerIdentifier", "a"));
			Assert.Equal(5, top.Single().Data.Single().AccumulatedObjectsCount());
			// Names go into the SQL text, so anything but letters and digits is refused.
			Assert.Throws<ArgumentException>(() => db.Loader.LoadTopOrderedData(antivirus, frame, 1, new[] { new StatisticsSortingField("count;drop") }, new StatisticsFilteringField("ServerIdentifier", "a")));
			// This server's loader keeps its own rows.
			Assert.Equal(new[] { 3L, 5L }, new ServerReportStatisticsDataLoader(db.Loader, "A").Load(antivirus, frame).StatisticsItems[0].Items.Select(item => item.Count).OrderBy(count => count));

			// Every schema's table is expected to be empty afterwards, which the next line checks
			// across the whole frame.
			new StatisticsDataCleaner(db.Registry, db.Factory).Clean();
			Assert.Empty(db.Registry.Schemas.SelectMany(schema => db.Loader.Load(schema, frame)).SelectMany(hour => hour.Data));
		});

		[Fact]
		public void ReportIsStoredListedReadAndRemoved() => FreshThread.Run(() =>
		{
			var db = new StatisticsDatabase();
			using (var settings = new TestSettings())
			{
				// Report bodies go to the Reports table through ReportTextStorage, and the list of
				// reports goes to the settings subset.
				var storage = new ReportStorage(new ReportTextStorage(db.Factory), settings.Manager, new CurrentTimeProvider());
				var generated = new DateTimeOffset(2026, 3, 2, 9, 30, 0, TimeSpan.Zero);

				storage.Add(new global::Statistics.Reports.Report("weekly", ReportType.Antispam, new TimeFrame(Ten, Ten.AddDays(1), TimeSpan.FromDays(1)), "<html/>", generated, "Organization"), ReportDetalization.Detailed);

				var listed = settings.Manager.Load<IReportStorageRegistrySubset3>().Reports.Single();
				Assert.Equal(new object[] { "weekly", ReportType.Antispam, ReportDetalization.Detailed, "Organization" }, new object[] { listed.Name, listed.Type, listed.Detalization, listed.DataSource });
				// The id is expected to begin with the generated time written as digits down to
				// milliseconds.
				Assert.StartsWith("20260302093000000", listed.Id);
				Assert.Equal("<html/>", storage.GetReportBody(listed.Id));
				storage.Remove(listed.Id);
				Assert.Empty(settings.Manager.Load<IReportStorageRegistrySubset3>().Reports);
				// Once the report is removed, reading its body by the old id throws instead of
				// returning empty.
				Assert.Throws<InvariantViolationException>(() => storage.GetReportBody(listed.Id));
			}
		});
	}
}
