/*
 * Tests the DLP incident helpers with an English resource provider. History records and enum
 * values render as resource text. A detection context splits into a header group and numbered
 * parts with its terms marked, and a fingerprint context splits into header, file name and text
 * groups. An archiving request is logged and also raised as an event with the same text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Enterprise.Common.Dlp;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Ksc.Integration.Interfaces;
using Renvilia.Solveno.Integration.Interfaces;
using Xunit;

namespace Security.Tests.Common
{
	public class DlpTests
	{
		/// <summary>
		/// Each use of this expression-bodied property builds a new provider, and the assertions
		/// expect it to return the resource key names as text.
		/// </summary>
		static IResourceProvider English => new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));

		/// <summary>
		/// Supplies the two headers the base extractor needs: the main object gets "Object " plus
		/// its name, and a sub-object always gets "Attachment".
		/// </summary>
		sealed class Extractor : DlpDetectionContextPartsExtractor
		{
			public Extractor() : base(English) { }
			protected override string GetMainObjectHeader(string objectName) => "Object " + objectName;
			protected override string GetSubObjectHeader() => "Attachment";
		}

		[Fact]
		public void HistoryRecordsRenderTheirText()
		{
			var statusChanged = new DlpIncidentStatusChangedHistoryRecord { From = DlpIncidentStatus.New, To = DlpIncidentStatus.FalsePositive, Comment = "checked" };

			// The body is the status-change text with both statuses, followed directly by the
			// comment text and the comment.
			Assert.Equal("DlpIncidents_StatusChangedText DlpIncidents_Status_New DlpIncidents_Status_FalsePositive" + "DlpIncidents_StatusChangedCommentText checked", statusChanged.GetBody(English));
			Assert.Equal("DlpIncidents_CommentChanged note", new DlpIncidentCommentChangedHistoryRecord { Comment = "note" }.GetBody(English));
			Assert.Equal("DlpIncidents_ArchivedHistoryRecord c:\\a.zip", new DlpIncidentArchivedHistoryRecord { FilePath = "c:\\a.zip" }.GetBody(English));
			Assert.Equal("DlpIncidents_Action_Allow", new AttributeBasedEnumValueLocalizer<DlpIncidentAction>(English).GetLocalizedString(DlpIncidentAction.Allow));
			Assert.Equal("New, InProgress", string.Join(", ", DlpIncidentStatusExtensions.Opened));
		}

		[Fact]
		public void DetectionContextPartsAreExtractedPerFileWithTermsMarked()
		{
			// In "Card 1234 and 5678 end" the range (5, 4) covers "1234" and (14, 4) covers
			// "5678"; only the first term carries a subcategory.
			var context = new DlpDetectionContext("mail", "Card 1234 and 5678 end",
				new[] { new Term(new Range(5, 4), new[] { "Cards" }), new Term(new Range(14, 4)) });

			var groups = new Extractor().GetParts(new[] { context }).Select(group => group.ToList()).ToList();

			Assert.Equal("Object mail", Assert.Single(groups[0]).Text);
			// The second group numbers the context with "1. " and cuts the text at each term's
			// range, so each term becomes its own part between the plain pieces.
			Assert.Equal(new[] { "1. ", "Card ", "1234", " and ", "5678", " end" }, groups[1].Select(part => part.Text));
			Assert.Equal(DlpContextPartType.Term, groups[1][2].DlpContextPartType);
			// A term's subcategory names are reported on its part, here the single name "Cards".
			Assert.Equal("Cards", groups[1][2].DetectedSubcategories);
		}

		[Fact]
		public void FingerprintContextsAreGroupedByFingerprintFileAndTermsMerge()
		{
			var context = new DlpFingerprintDetectionContext { SubDocumentName = "mail", Context = "copied text", FingerprintFileName = "secret.docx" };

			var groups = new Extractor().GetFingerprintCategoryIncidentParts(new[] { context }).Select(group => group.ToList()).ToList();

			// One fingerprint context yields three one-part groups: the object header, the
			// fingerprint file name and the copied text.
			Assert.Equal(new[] { "Object mail", "secret.docx", "copied text" }, groups.Select(group => Assert.Single(group).Text));
			Assert.Equal(DlpContextPartType.Fingerprintfilename, groups[1][0].DlpContextPartType);

			// Merging [10, 15) with [12, 20) spans 10 to 20, a length of 10, and joins the
			// subcategories without repeating "a".
			var merged = new Term(new Range(10, 5), new[] { "a" }).MergeWith(new Term(new Range(12, 8), new[] { "a", "b" }));
			Assert.Equal(10, merged.Range.StartIndex);
			Assert.Equal(10, merged.Range.Length);
			Assert.Equal(new[] { "a", "b" }, merged.SubcategoriesNames);
		}

		/// <summary>
		/// Records each message, prefixed with its event type when one is given, so the logged text
		/// can be compared.
		/// </summary>
		sealed class Logger : IComponentLogger<DlpIncidentArchivingLoggerEvents>
		{
			public readonly List<string> Messages = new List<string>();
			public void Write(EventSeverity severity, string eventMessage) => Messages.Add(eventMessage);
			public void Write(string eventMessage, DlpIncidentArchivingLoggerEvents eventType) => Messages.Add(eventType + ": " + eventMessage);
		}

		sealed class Notifier : IProductSpecificKscEventsNotifier<KscEventSettingsFactoryBase>
		{
			public readonly List<KscEvent> Events = new List<KscEvent>();
			public KscEventSettingsFactoryBase KscEventSettingsFactory { get; } = new RenviliaKscEventSettingsFactory(English);
			public void NotifyEvent(KscEvent kscEvent) => Events.Add(kscEvent);
		}

		[Fact]
		public void ArchivingRequestIsLoggedAndSentAsAnEvent()
		{
			var logger = new Logger();
			var notifier = new Notifier();

			new DlpIncidentArchivingEventLogger(logger, English, notifier).LogArchivingWasRequested("admin", 3, new DateTime(2026, 1, 1), new DateTime(2026, 2, 1));

			var message = Assert.Single(logger.Messages);
			// Only the start is checked: name, initiator and count sit on separate lines joined by
			// "\n", and the date range that follows is not compared.
			Assert.StartsWith("IncidentDataArchivingRequested: name = DlpIncidents_EventName_ArchivingRequested\ninitiator = admin\nincident_count = 3", message);
			var kscEvent = Assert.Single(notifier.Events);
			Assert.Equal(KscEventType.DlpIncidentDataArchivingRequested, kscEvent.EventSettings.TypeId);
			// The event description equals the logged text without the "type: " prefix that the
			// test logger adds.
			Assert.Equal(message.Substring("IncidentDataArchivingRequested: ".Length), kscEvent.Description);
		}
	}
}
