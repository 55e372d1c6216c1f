/*
 * Exercises the configuration library end to end against a per-instance temporary folder and a
 * per-instance registry key. Subsets are typed interfaces made by the shared SubsetTypeManager.
 * One ConfigurationManager saves them and a freshly built one reads them back, so every round trip
 * goes through storage rather than memory. CreateManager assembles that pipeline: XML serializers,
 * codecs, and file storage or, on request, registry storage for IMailSettings. Each manager it
 * builds logs into the shared _log list. Other tests drive persistence, validation, notifications,
 * caching, auditing, version watching, transport and access checks through small fakes nested in
 * the class. Dispose removes the folder and key, which xUnit calls after each test because it
 * makes a new instance per test.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration;
using Enterprise.Configuration.Cryptography;
using Enterprise.Configuration.Cytazo;
using Enterprise.Configuration.Loader;
using Enterprise.Configuration.Logging;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.SubsetTraits;
using Enterprise.Configuration.Transport;
using Enterprise.Configuration.Editing;
using Enterprise.Configuration.FormatRecognizer;
using Enterprise.Configuration.UpdateNotifications;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.LicensingPDK.Interfaces;
using Microsoft.Win32;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.Interfaces;
using Renvilia.Solveno.Integration.Interfaces;
using Renvilia.Solveno.Integration.Events;
using Xunit;

namespace Security.Tests.Configuration
{
	/// <summary>
	/// Server must be 1 to 64 characters long, and Port reads 25 when nothing is stored; the
	/// validation test uses 65 characters and several tests expect 25 back.
	/// </summary>
	public interface IMailSettings : ISubsetBase
	{
		[StringLengthValidator(Min = 1, Max = 64)]
		string Server { get; set; }

		[DefaultPropertyValue(25)]
		int Port { get; set; }
	}

	/// <summary>
	/// Password is marked sensitive, so the tests expect it to be absent from the file text and the
	/// log. The class attribute is what lets a permission-denied read at the server fall back to a
	/// default, which IMailSettings lacks.
	/// </summary>
	[ReturnDefaultIfPermissionExceptionOnReadOccured]
	public interface ISecretSettings : ISubsetBase
	{
		[SensitiveInformation]
		string Password { get; set; }
	}

	public sealed class ConfigurationTests : IDisposable
	{
		/// <summary>
		/// A new GUID per instance keeps file storage of different tests apart; Dispose deletes the
		/// folder only if it exists.
		/// </summary>
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "cfg-tests-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Every ListLogger built in this instance appends here, so assertions can search
		/// everything any manager logged.
		/// </summary>
		private readonly List<string> _log = new List<string>();
		/// <summary>
		/// One instance is shared by object creation, serializers, loaders and managers within a
		/// test.
		/// </summary>
		private readonly SubsetTypeManager _typeManager = new SubsetTypeManager();
		/// <summary>
		/// This key lives under HKLM in the 32-bit view; both the test and Dispose open it the same
		/// way.
		/// </summary>
		private readonly string _registryPath = @"SOFTWARE\SecurityTests\" + Guid.NewGuid().ToString("N");

		public void Dispose()
		{
			// Recursive delete, guarded because tests that never save leave no folder behind.
			if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
			// The false argument lets Dispose pass when the key was never created, which holds for
			// every test but the registry one.
			using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
				hklm.DeleteSubKeyTree(_registryPath, false);
		}

		/// <summary>
		/// The default port of 25 matches the property default, so Mail("a") saved and loaded back
		/// reads 25 either way.
		/// </summary>
		private IMailSettings Mail(string server, int port = 25)
		{
			var mail = _typeManager.CreateObject<IMailSettings>();
			mail.Server = server;
			mail.Port = port;
			return mail;
		}

		/// <summary>
		/// Each call builds a new manager over the same folder, so two managers share storage but
		/// no in-memory state. defaults replaces the loader's default provider only when given.
		/// When no raiser is passed, notifications go to a fresh notifier nobody listens to.
		/// </summary>
		private ConfigurationManager CreateManager(ISubsetsProvider defaults = null, bool mailInRegistry = false, ISubsetUpdatedEventRaiser raiser = null)
		{
			var serializers = new XmlSubsetSerializerProvider(_typeManager, new RunTimeGenerationXmlSerializerProvider());
			var codecs = new CryptographyCodecProvider(new TransparentCodec(), new UserSpecificCryptographyCodec());
			// Storage is declared as the interface so the registry branch below can replace it.
			ISubsetTypeUnawareStorageFactory storages = new FileStorageFactory(_folder, new SerializableConfigurationStorageFactoryParameters(serializers, codecs, new EmptyConfigurationLogger()));
			if (mailInRegistry)
			{
				var descriptions = new Descriptions { new SubsetDescription(typeof(IMailSettings), new[] { new RegistryStoredSubsetTrait(_registryPath) }) };
				// In registry mode the file storage is dropped, and the aggregating factory wraps
				// only the registry factory.
				storages = new FirstHandlingAggregatingHandlerSubsetStorageFactory(new TraitBasedRegistryStorageFactory(_typeManager, descriptions, new ListLogger(_log)));
			}
			var loader = new SubsetInstantiator(storages, _typeManager);
			if (defaults != null) loader.DefaultSubsetsProvider = defaults;
			// The serializers and storages are the same objects the loader uses;
			// LoggerCryptographyCodecProvider handles what reaches the log, which the
			// sensitive-subset test expects to be free of the password.
			return new ConfigurationManager(new ListLogger(_log), new LoggerCryptographyCodecProvider(), loader, serializers, storages, raiser ?? new SubsetUpdatingNotifier(), _typeManager);
		}

		[Fact]
		public void SavedSubsetIsWrittenToItsFileAndLoadedBackByAnotherManagerThenComparedAndCloned()
		{
			// A subset holding a list of report items, each with a nested ReportPeriodEnding
			// object.
			var reports = _typeManager.CreateObject<IDlpReadyReportSubset>();
			var report = _typeManager.CreateObject<IDlpReadyReport>();
			report.Id = "r1";
			report.ReportType = DlpReportType.UsersStatistics;
			report.ReportPeriodEnding.LocalTimeOffsetInMinutes = 180;
			reports.Items.Add(report);
			// The saving manager is discarded, so the load below must come from the file.
			CreateManager().Save(reports);

			var loaded = (IDlpReadyReportSubset)CreateManager().Load(typeof(IDlpReadyReportSubset));
			// The clone has to be deep. Setting 120 on its nested object makes Compare false while
			// loaded keeps 180, as the last two assertions check.
			var clone = (IDlpReadyReportSubset)loaded.Clone();
			clone.Items.Single().ReportPeriodEnding.LocalTimeOffsetInMinutes = 120;

			Assert.True(File.Exists(Path.Combine(_folder, "DlpReadyReport.config")));
			// The item id showing up in _log means Save wrote subset content to the log.
			Assert.Contains(_log, line => line.Contains("r1"));
			Assert.True(loaded.Compare(reports));
			Assert.Equal(DlpReportType.UsersStatistics, loaded.Items.Single().ReportType);
			Assert.False(clone.Compare(loaded));
			Assert.Equal(180, loaded.Items.Single().ReportPeriodEnding.LocalTimeOffsetInMinutes);
		}

		[Fact]
		public void UnstoredSubsetComesFromConfiguredDefaultsElseFromPropertyDefaults()
		{
			// With no file and no default provider, the value comes from the property attribute:
			// 25.
			Assert.Equal(25, ((IMailSettings)CreateManager().Load(typeof(IMailSettings))).Port);

			// A configured default object with port 2525 beats the attribute default for an
			// unstored subset.
			var configured = new DefaultSubsetsProvider(_typeManager, Mail(null, 2525));
			Assert.Equal(2525, ((IMailSettings)CreateManager(configured).Load(typeof(IMailSettings))).Port);
		}

		[Fact]
		public void SensitiveSubsetIsEncryptedOnDiskAndMaskedInTheLog()
		{
			var secret = _typeManager.CreateObject<ISecretSettings>();
			secret.Password = "p4ssw0rd";
			CreateManager().Save(secret);

			// The file is searched as raw text, so any plain-text copy of the password would fail
			// the test.
			Assert.DoesNotContain("p4ssw0rd", File.ReadAllText(Path.Combine(_folder, "Secret.config")));
			Assert.DoesNotContain(_log, line => line.Contains("p4ssw0rd"));
			// A fresh manager must decode the value, so the codec round trip works across manager
			// instances.
			Assert.Equal("p4ssw0rd", ((ISecretSettings)CreateManager().Load(typeof(ISecretSettings))).Password);
		}

		[Fact]
		public void PersistenceManagerSavesOnlyModifiedValidSubsetsOfItsClient()
		{
			var client = new MailClient();
			// The client's property is named by string; after Load, client.Mail is expected to
			// hold the loaded subset.
			var manager = new PersistenceManager(_typeManager, new SubsetValidator(_typeManager), CreateManager(), new SubsetUpdatingNotifier(), client, new[] { nameof(MailClient.Mail) });
			manager.Load();
			// Loading alone does not count as a modification.
			Assert.False(manager.IsModified);

			// BeginModify hands out a working copy: edits stay off client.Mail until Apply, which
			// the null check proves.
			var modification = new ObjectModifier(_typeManager).BeginModify(client.Mail);
			modification.Object.Server = "mail.example.org";
			Assert.Null(client.Mail.Server);
			modification.Apply();

			// IsModified turns true once the change is applied and false again after Save.
			Assert.True(manager.IsModified);
			manager.Save();
			Assert.False(manager.IsModified);
			Assert.Equal("mail.example.org", ((IMailSettings)CreateManager().Load(typeof(IMailSettings))).Server);
		}

		[Fact]
		public void InvalidSubsetFailsValidationAndIsNotSaved()
		{
			var client = new MailClient();
			var manager = new PersistenceManager(_typeManager, new SubsetValidator(_typeManager), CreateManager(), new SubsetUpdatingNotifier(), client, new[] { nameof(MailClient.Mail) });
			manager.Load();
			// 65 characters is one over Max = 64, so exactly one validation error is expected. The
			// property is set directly here, without a modifier.
			client.Mail.Server = new string('x', 65);

			Assert.Single(new SubsetValidator(_typeManager).Validate(client.Mail));
			Assert.False(manager.Validate());
			// Save refuses the invalid subset with the library's ValidationException, and no file
			// is written.
			Assert.Throws<Enterprise.Configuration.Validation.ValidationException>(() => manager.Save());
			Assert.False(File.Exists(Path.Combine(_folder, "Mail.config")));
		}

		[Fact]
		public void FormatsStringNamesTheWidestFullyEnabledNodesOfTheHierarchy()
		{
			var resources = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));
			var builder = new FileTypeFormatsStringBuilder(new RecognizedFormatsHierarchyProvider(resources).GetFormats());
			// The builder takes format ids as uint, hence the casts.
			var mz = RecognizedFormatsHierarchyProvider.MzExecutableFormats.Select(format => (uint)format);

			// All MZ formats plus MSI collapse to the name of the executable group followed by the
			// MSI name.
			Assert.Equal(resources.GetString_FormatRecognizer_Executable() + ", " + resources.GetString_FormatRecognizer_ExecutableMsi(),
				builder.GetString(mz.Concat(new[] { (uint)RecognizerFormat.ExecutableMsi })));
			// All MZ and all non-MZ formats together collapse to the single wider ExecutableFiles
			// name.
			Assert.Equal(resources.GetString_FormatRecognizer_ExecutableFiles(),
				builder.GetString(mz.Concat(RecognizedFormatsHierarchyProvider.NonMzExecutableFormats.Select(format => (uint)format))));
		}

		[Fact]
		public void RegistryStoredSubsetIsSavedAsValuesUnderItsKeyAndAnUnstoredValueKeepsItsDefault()
		{
			// Only Server is written, so Port has no registry value when the load below runs.
			using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(_registryPath))
				key.SetValue("Server", "relay.example.org");
			var loaded = (IMailSettings)CreateManager(mailInRegistry: true).Load(typeof(IMailSettings));
			CreateManager(mailInRegistry: true).Save(Mail("smtp.example.org", 465));

			// Server comes from the registry value; the missing Port value keeps its property
			// default of 25.
			Assert.Equal("relay.example.org", loaded.Server);
			Assert.Equal(25, loaded.Port);
			// The save that followed the load stored Port as its own value under the same key.
			using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(_registryPath))
				Assert.Equal(465, key.GetValue("Port"));
		}

		[Fact]
		public void SaveRaisesUpdatingWithTheNewValueThenUpdatedForItsInterface()
		{
			var notifier = new SubsetUpdatingNotifier();
			var events = new List<string>();
			// The updating handler receives the new subset, so it can see the value being saved.
			notifier.SubscribeToSubsetUpdatingEvent<IMailSettings>(subset => events.Add("updating " + subset.Server));
			// Subscribing returns a disposable; disposing it stops the updated callbacks for this
			// handler.
			var updated = notifier.SubscribeToSubsetUpdatedEvent<IMailSettings>(() => events.Add("updated"));
			// This handler never fires because only IMailSettings is saved, so no "secret updated"
			// entry is expected.
			notifier.SubscribeToSubsetUpdatedEvent<ISecretSettings>(() => events.Add("secret updated"));

			CreateManager(raiser: notifier).Save(Mail("a"));
			// After this, the second save adds only its updating entry, giving three entries in
			// the order asserted.
			updated.Dispose();
			CreateManager(raiser: notifier).Save(Mail("b"));

			Assert.Equal(new[] { "updating a", "updated", "updating b" }, events);
		}

		[Fact]
		public void CachingManagerServesClonesUntilASaveThroughItEvictsTheSubset()
		{
			// The caching manager builds its inner manager through this factory, passing in its
			// own raiser. The one-hour lifetime cannot expire during the test.
			var caching = new CachingConfigurationManager(raiser => CreateManager(raiser: raiser), new CurrentTimeProvider(), TimeSpan.FromHours(1), new SubsetUpdatingNotifier());
			caching.Save(Mail("a"));
			var first = caching.Load(typeof(IMailSettings));

			// This save goes through an unrelated manager, so the cache does not learn of it.
			CreateManager().Save(Mail("b"));
			// The cache still answers "a" rather than the "b" now on disk, and it hands out a new
			// object on each load.
			var cached = (IMailSettings)caching.Load(typeof(IMailSettings));
			// A save through the caching manager evicts IMailSettings, so the next load reads "c"
			// from storage.
			caching.Save(Mail("c"));

			Assert.NotSame(first, cached);
			Assert.Equal("a", cached.Server);
			Assert.Equal("c", ((IMailSettings)caching.Load(typeof(IMailSettings))).Server);
		}

		[Fact]
		public void AuditRecordInTheEventLogAndTheServersEventNameTheActingUserAndOnlyTheChangedProperties()
		{
			// Mono's event log is its emulation: a local store in a folder.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(_folder, "eventlog"));
			// A unique source lets Single find exactly this test's entry in the shared Application
			// log.
			var source = "SecurityTests" + Guid.NewGuid().ToString("N");
			var manager = CreateManager();
			// The baseline "a" is stored first so the audited save has a previous value to compare
			// with.
			manager.Save(Mail("a", 25));
			// No custom property formatters, item describers or excluded types, so differences use
			// default rendering.
			var differences = new SubsetsDifferenceProvider(_typeManager, new XmlSubsetSerializerProvider(_typeManager, new RunTimeGenerationXmlSerializerProvider()),
				new Dictionary<System.Reflection.PropertyInfo, Func<object, string>>(), new Dictionary<Type, ICollectionItemDescriber>(), new Type[0]);
			var resources = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));
			var events = new ServerEvents();

			using (var eventLog = new FailSafeEventLogger("Application", source))
			{
				var changes = new SubsetChangedLogger(eventLog, new EventLogParameters(EventSeverity.Information), resources,
					new RenviliaProductSpecificSolvenoEventsNotifier(events, new RenviliaKscEventSettingsFactory(resources)));
				// The operation runs the save and audits the difference between the subset before
				// and after it, naming the user given as the last argument.
				new SubsetChangingOperationExecuter<IMailSettings>(manager, new SubsetChangesAuditLogger(differences,
					new SupportInformationLogger(new ComponentLoggerAggregator<SupportInformationEvent>(new IComponentLogger<SupportInformationEvent>[0])), changes, _typeManager, new DummySubsetNameExtractor()))
					.ExecuteWithLogging(() => manager.Save(Mail("b", 25)), "alice");
			}

			// The entry must name the user, the subset interface and the changed value as "a" =>
			// "b", and must leave out the unchanged Port. The same text must reach the server
			// events.
			var entry = new EventLog("Application").Entries.Cast<EventLogEntry>().Single(record => record.Source == source).Message;
			Assert.Contains("alice", entry);
			Assert.Contains("IMailSettings", entry);
			Assert.Contains("\"a\" => \"b\"", entry);
			Assert.DoesNotContain("Port", entry);
			Assert.Equal(entry, Assert.Single(events).Description);
		}

		/// <summary>
		/// Collects every event passed to Notify, so the test can assert on exactly one forwarded
		/// event.
		/// </summary>
		private sealed class ServerEvents : List<KscEvent>, IKscEventsNotifier
		{
			public void Notify(KscEvent kscEvent) => Add(kscEvent);
		}

		[Fact]
		public void CytazoIsSwitchedOnUpdatesOnlyWithCloudUseAndFullFunctionality()
		{
			var notifier = new SubsetUpdatingNotifier();
			// Starts at a level without updates; the switcher reads Level on each IMailSettings
			// update.
			var switcher = new CytazoSwitcher(notifier) { Level = FunctionalityLevel.FunctionWithoutUpdates };

			// First update: cloud use is always on, but the level lacks updates, so false is
			// recorded.
			CreateManager(raiser: notifier).Save(Mail("a"));
			switcher.Level = FunctionalityLevel.FullFunctionality;
			// Second update at full functionality records true.
			CreateManager(raiser: notifier).Save(Mail("b"));
			switcher.Dispose();
			// After Dispose no state is recorded, so States holds exactly false, true.
			CreateManager(raiser: notifier).Save(Mail("c"));

			Assert.Equal(new[] { false, true }, switcher.States);
		}

		[Fact]
		public void VersionWatcherRaisesRemoteUpdateOnlyForChangesMadeElsewhere()
		{
			var local = new SubsetUpdatingNotifier();
			var remote = new SubsetUpdatingNotifier();
			var updates = 0;
			// Only the remote notifier's subscribers count as remote updates.
			remote.SubscribeToSubsetUpdatedEvent<IMailSettings>(() => updates++);
			var jobs = new ManualJobs();
			var manager = CreateManager(raiser: local);
			// No subset types are given special treatment by the watcher's logger.
			var logger = new SubsetsVersionWatcherLogger(new ListLogger(_log), new LoggerCryptographyCodecProvider(), new Type[0]);

			using (new SubsetsVersionWatcher(new SubsetsVersionWatcherParams(local, remote, jobs, logger, manager, TimeSpan.FromMinutes(1)), new[] { typeof(IMailSettings) }))
			{
				// A save raised through the local notifier is the watcher's own change and must
				// not count as remote.
				manager.Save(Mail("local"));
				jobs.RunDue();
				// A manager with its own notifier changes the file without any local event, which
				// the next poll detects.
				CreateManager().Save(Mail("elsewhere"));
				jobs.RunDue();
				// A second poll with nothing new leaves the count at 1.
				jobs.RunDue();
			}

			Assert.Equal(1, updates);

			// A subset that could not be read when watching began is reported once it is read.
			var file = Directory.GetFiles(_folder).Single();
			// Port 25 is stored as element text, so this replace corrupts it and the new watcher
			// cannot read the subset when it starts.
			File.WriteAllText(file, File.ReadAllText(file).Replace(">25<", ">not a port<"));
			using (new SubsetsVersionWatcher(new SubsetsVersionWatcherParams(local, remote, jobs, logger, manager, TimeSpan.FromMinutes(1)), new[] { typeof(IMailSettings) }))
			{
				// Once the subset reads again, the poll reports it as a remote update, bringing
				// the count to 2.
				CreateManager().Save(Mail("mended"));
				jobs.RunDue();
			}

			Assert.Equal(2, updates);
		}

		[Fact]
		public void RemoteManagerSavesAndLoadsThroughTheSettingsServiceOfTheServer()
		{
			var server = CreateManager();
			var serializers = new XmlSubsetSerializerProvider(_typeManager, new RunTimeGenerationXmlSerializerProvider());
			// The adapter exposes only the subset types in its descriptions, here just
			// IMailSettings.
			var service = new SettingsTransportAdapter(new SettingsTransport(server, server, serializers), new Descriptions { new SubsetDescription(typeof(IMailSettings), new ISubsetTrait[0]) });
			var notifier = new SubsetUpdatingNotifier();
			var updates = 0;
			notifier.SubscribeToSubsetUpdatedEvent<IMailSettings>(() => updates++);
			var remote = new RemoteConfigManager(service, serializers, notifier, _typeManager);

			// The save crosses the service into the server's file storage, and the remote
			// manager's notifier fires once.
			remote.Save(Mail("remote.example.org"));

			Assert.Equal(1, updates);
			Assert.Equal("remote.example.org", ((IMailSettings)server.Load(typeof(IMailSettings))).Server);
			Assert.Equal("remote.example.org", ((IMailSettings)remote.Load(typeof(IMailSettings))).Server);
			// ISecretSettings is not described to the adapter, so asking for it is refused with
			// NotSupportedException.
			Assert.Throws<NotSupportedException>(() => service.GetSerializedSettingsAsync("ISecretSettings").GetAwaiter().GetResult());
		}

		[Fact]
		public void ProtectedSubsetReadDeniedByTheServerFallsBackToItsDefault()
		{
			var remote = new RemoteConfigManager(new DenyingService(), new XmlSubsetSerializerProvider(_typeManager, new RunTimeGenerationXmlSerializerProvider()), new SubsetUpdatingNotifier(), _typeManager);
			// The wrapper also gets a loader over local file storage; the test only checks what
			// reaches the caller.
			var wrapper = new ProtectedSubsetsInUiAwareConfigurationManagerWrapper(remote, new SubsetInstantiator(new FileStorageFactory(_folder, null), _typeManager));

			// The denied read of a subset carrying the return-default attribute yields a default
			// object with a null password.
			Assert.Null(((ISecretSettings)wrapper.Load(typeof(ISecretSettings))).Password);
			// IMailSettings lacks that attribute, so the permission exception reaches the caller.
			Assert.Throws<ActiveDirectoryPermissionsException>(() => wrapper.Load(typeof(IMailSettings)));
		}

		[Fact]
		public void SubsetAccessIsPermittedByTheSecurityGroupsOfItsTraits()
		{
			var admin = new SecurityIdentifier("S-1-5-21-1-2-3-500");
			var auditor = new SecurityIdentifier("S-1-5-21-1-2-3-1001");
			// A trait without an access level grants Admins full access; the second trait grants
			// Auditors read only.
			var checker = new SubsetAccessPermissionsChecker(
				new Descriptions { new SubsetDescription(typeof(IMailSettings), new[] { new SecuritySubsetTrait("Admins"), new SecuritySubsetTrait("Auditors", SubsetAccessLevel.Read) }) },
				new Groups { { admin, "Admins" }, { auditor, "Auditors" } });

			Assert.True(checker.IsAccessPermitted(typeof(IMailSettings), admin, SubsetAccessLevel.Full));
			Assert.True(checker.IsAccessPermitted(typeof(IMailSettings), auditor, SubsetAccessLevel.Read));
			Assert.False(checker.IsAccessPermitted(typeof(IMailSettings), auditor, SubsetAccessLevel.Full));
			// A SID in neither group is refused even read access.
			Assert.False(checker.IsAccessPermitted(typeof(IMailSettings), new SecurityIdentifier("S-1-5-21-1-2-3-1002"), SubsetAccessLevel.Read));
		}

		/// <summary>
		/// Group membership is kept as plain pairs; the Add overload makes the { sid, name }
		/// collection initializer work.
		/// </summary>
		private sealed class Groups : List<Tuple<SecurityIdentifier, string>>, IDomainUserMemberOfGroupChecker
		{
			public void Add(SecurityIdentifier user, string group) => Add(Tuple.Create(user, group));
			public bool IsUserMemberOfGroup(SecurityIdentifier user, string group) => Contains(Tuple.Create(user, group));
		}

		/// <summary>
		/// Every read fails with a permissions exception and every write with
		/// NotSupportedException.
		/// </summary>
		private sealed class DenyingService : ISettingsService
		{
			public Task SetSerializedSettingsAsync(string settingsTypeName, string serializedSettings) => throw new NotSupportedException();
			public Task<string> GetSerializedSettingsAsync(string settingsTypeName) => throw new ActiveDirectoryPermissionsException("LDAP://localhost/dc=example,dc=org", new UnauthorizedAccessException());
		}

		/// <summary>
		/// Stands in for a timer: the delay is ignored and the action waits until the test calls
		/// RunDue. Cancelling the returned job does nothing.
		/// </summary>
		private sealed class ManualJobs : IDelayedJobExecuter
		{
			private readonly List<Action> _due = new List<Action>();

			public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action)
			{
				_due.Add(action);
				return EmptyCancelableDelayedJob.Instance;
			}

			public void RunDue()
			{
				// The list is copied and cleared before running, so jobs queued during a run, such
				// as a rescheduled poll, wait for the next RunDue.
				var due = _due.ToArray();
				_due.Clear();
				foreach (var action in due) action();
			}
		}

		/// <summary>
		/// Watches IMailSettings updates and records each state decision instead of applying it.
		/// Cloud use is always on, and the licence level is whatever the test sets.
		/// </summary>
		private sealed class CytazoSwitcher : CytazoOnOffSwitcherBase
		{
			public CytazoSwitcher(IAfterSubsetUpdatedEventSource source) : base(source, new[] { typeof(IMailSettings) }) { }
			public FunctionalityLevel Level { get; set; }
			public List<bool> States { get; } = new List<bool>();
			protected override void SetCytazoState(bool enabled) => States.Add(enabled);
			protected override bool DoUseCytazoCloud() => true;
			protected override FunctionalityLevel GetLicenseFunctionalityLevel() => Level;
		}

		/// <summary>
		/// Entries come from the collection initializers at each use; the override adds none of its
		/// own.
		/// </summary>
		private sealed class Descriptions : SubsetDescriptionProviderBase
		{
			protected override IEnumerable<SubsetDescription> GetSubsetDescriptions() => Enumerable.Empty<SubsetDescription>();
		}

		/// <summary>
		/// The property the PersistenceManager fills and saves; it has no public setter.
		/// </summary>
		public sealed class MailClient
		{
			public IMailSettings Mail { get; private set; }
		}

		/// <summary>
		/// Both overloads keep only the message text, dropping the event type and severity, and
		/// append it to the shared list.
		/// </summary>
		private sealed class ListLogger : IComponentLogger<ConfigurationEventType>
		{
			public void Write(string eventMessage, ConfigurationEventType eventType) => _lines.Add(eventMessage);
			private readonly List<string> _lines;
			public ListLogger(List<string> lines) { _lines = lines; }
			public void Write(EventSeverity severity, string eventMessage) => _lines.Add(eventMessage);
		}
	}
}
