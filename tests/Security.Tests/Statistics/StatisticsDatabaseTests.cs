using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Configuration;
using Statistics.Reports;
using Statistics.Reports.Storage;
using Enterprise.Common;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.Scheduling;
using Enterprise.Common.Threading;
using Enterprise.Statistics;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.DataAccessLayer;
using Enterprise.Statistics.Schema;
using Stubs.SqlServer;
using Xunit;

namespace Security.Tests.Statistics
{
	// Runs on the SQL Server stand-in (PostgreSQL on localhost, made by .ci/run). The loader names
	// columns bracketed and unbracketed, so mixed-case names rest on the stand-in folding both alike.
	[Collection("Database")]
	public class StatisticsDatabaseTests : IQueuedJobExecuterFactory, IStatisticsSchemaRegistry, IConfigurationManager
	{
		sealed class ReportList : IReportStorageRegistrySubset3
		{
			public IList<ReportDescriptor2> Reports { get; set; } = new List<ReportDescriptor2>();
			public bool Compare(ISubsetBase subset) => ((ReportList)subset).Reports.SequenceEqual(Reports);
			public ISubsetBase Clone() => new ReportList { Reports = Reports.ToList() };
		}

		object _reportList = new ReportList();
		public object Load(Type subsetType) => _reportList;
		public Task<object> LoadAsync(Type subsetType) => Task.FromResult(_reportList);
		public void Save(object subset) => _reportList = subset;
		public Task SaveAsync(object subset) { Save(subset); return Task.CompletedTask; }

		public enum Verdict { Clean, Infected }

		[StatisticsComponent("StatsJobs")]
		public sealed class Jobs
		{
			[Key] public Verdict verdict { get; set; }
			[Key] public string server { get; set; }
			[Accumulator] public long Count { get; set; }
		}

		sealed class Clock : CurrentTimeProvider
		{
			public DateTime Now;
			public override DateTime GetCurrentUtcTime() => Now;
		}

		public IJobExecuter CreateQueuedJobExecuter(IBlockingQueue<Job> taskQueue, JobExecuterCleanupBehaviour cleanupBehaviour) => new InPlaceJobExecuter();
		public StatisticsSchema[] Schemas => new[] { Schema };

		static readonly StatisticsSchema Schema = new StatisticsSchemaConverter().ToUniformStatisticsSchema(typeof(Jobs));
		static readonly DateTime Ten = new DateTime(2026, 3, 1, 10, 0, 0, DateTimeKind.Utc);

		internal static IDatabaseConnectionFactory Factory()
		{
			SqlServerDbConnectionFactory.ProviderFactory = SqlServerStandInFactory.Instance;
			return new SqlServerDbConnectionFactory(new ConnectionParameters("localhost", "security_test", "", "security", "security"),
				new ResourceProviderLoopback(), new TrivialVerboseLogger(new EmptyComponentLogger()));
		}

		[Fact]
		public void CollectedStatisticsAreSavedPerHourLoadedPerFrameAndCleaned() => FreshThread.Run(() =>
		{
			var factory = Factory();
			using (var executer = factory.CreateDatabaseExecuter())
				executer.ExecuteNonQuery("DROP TABLE IF EXISTS dbo.statsjobs; CREATE TABLE dbo.statsjobs (id bigserial PRIMARY KEY, time timestamp, verdict int NOT NULL, server varchar(255) NOT NULL, count bigint NOT NULL)");
			var clock = new Clock();
			var loggers = new ComponentLoggerAggregator<StatisticsLoggerEvents>(new IComponentLogger<StatisticsLoggerEvents>[0]);
			using (var timer = new InPlaceJobExecuter())
			using (var dataSink = new StatisticsDataSink("jobs", new StatisticsDataSaver(factory), clock, this, new DelayedJobExecuter(timer), loggers,
				new SupportInformationLogger(new ComponentLoggerAggregator<SupportInformationEvent>(new IComponentLogger<SupportInformationEvent>[0])), TimeSpan.FromHours(1)))
			{
				var sink = new StatisticsComponentDataSink(dataSink, new StatisticsSchemaConverter(), new TrivialVerboseLogger(new EmptyComponentLogger()));
				foreach (var (minutes, verdict, server, count) in new[] { (5, Verdict.Infected, "a", 1), (40, Verdict.Infected, "a", 2), (50, Verdict.Clean, "b", 7), (70, Verdict.Clean, "a", 4) })
				{
					clock.Now = Ten.AddMinutes(minutes);
					sink.PutData(new Jobs { verdict = verdict, server = server, Count = count });
				}
				dataSink.Flush();
			}

			var loader = new StatisticsDataLoader(factory);
			var frame = new TimeFrame(Ten, Ten.AddHours(2), TimeSpan.FromHours(1));
			var hours = loader.Load(Schema, frame).ToArray();
			Assert.Equal(2, hours.Length);
			Assert.Equal(new[] { "0/b:7", "1/a:3" }, hours[0].Data.Select(d => $"{d.EnumKeyFields[0].Value}/{d.StringKeyFields[0].Value}:{d.AccumulatorFields[0].Value}").OrderBy(s => s));
			Assert.Equal("0/a:4", hours[1].Data.Select(d => $"{d.EnumKeyFields[0].Value}/{d.StringKeyFields[0].Value}:{d.AccumulatorFields[0].Value}").Single());

			var top = loader.LoadTopOrderedData(Schema, new TimeFrame(Ten, Ten.AddHours(2), TimeSpan.FromHours(2)), 1,
				new[] { new StatisticsSortingField("Count", descending: true) }, new StatisticsFilteringField("server", "a"));
			Assert.Equal(4, top.Single().Data.Single().AccumulatorFields[0].Value);
			// Names go into the SQL text, so anything but letters and digits is refused.
			Assert.Throws<ArgumentException>(() => loader.LoadTopOrderedData(Schema, frame, 1, new[] { new StatisticsSortingField("count;drop") }, new StatisticsFilteringField("server", "a")));

			new StatisticsDataCleaner(this, factory).Clean();
			Assert.Empty(loader.Load(Schema, frame).SelectMany(h => h.Data));
		});

		[Fact]
		public void ReportIsStoredListedReadAndRemoved() => FreshThread.Run(() =>
		{
			var factory = Factory();
			using (var executer = factory.CreateDatabaseExecuter())
				executer.ExecuteNonQuery("DROP TABLE IF EXISTS dbo.Reports; CREATE TABLE dbo.Reports (Name varchar(64) PRIMARY KEY, Body text)");
			var storage = new ReportStorage(new ReportTextStorage(factory), this, new CurrentTimeProvider());
			var generated = new DateTimeOffset(2026, 3, 2, 9, 30, 0, TimeSpan.Zero);

			storage.Add(new global::Statistics.Reports.Report("weekly", ReportType.Antispam, new TimeFrame(Ten, Ten.AddDays(1), TimeSpan.FromDays(1)), "<html/>", generated, "Organization"), ReportDetalization.Detailed);

			var listed = ((ReportList)_reportList).Reports.Single();
			Assert.Equal(new object[] { "weekly", ReportType.Antispam, ReportDetalization.Detailed, "Organization" }, new object[] { listed.Name, listed.Type, listed.Detalization, listed.DataSource });
			Assert.StartsWith("20260302093000000", listed.Id);
			Assert.Equal("<html/>", storage.GetReportBody(listed.Id));
			storage.Remove(listed.Id);
			Assert.Empty(((ReportList)_reportList).Reports);
			Assert.Throws<InvariantViolationException>(() => storage.GetReportBody(listed.Id));
		});
	}
}
