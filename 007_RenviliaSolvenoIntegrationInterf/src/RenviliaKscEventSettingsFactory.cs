/*
 * Builds the KSC event settings for each Renvilia event. Every method hands four values to one of
 * two KscEventSettings factory methods: a KscEventType member, a severity, the matching
 * RenviliaKscCustomEventType identifier and a localized display name. Display names come from
 * either the ResourcesStrings or the EnterpriseResourcesStrings helper, both reading through the
 * ResourceProvider that the base class keeps from the constructor. Object action events use
 * not-stored settings and all others use stored ones. Five methods override base-class members, so
 * callers holding the base type get the Renvilia identifiers for those events.
 */
using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration.Interfaces;

namespace Renvilia.Solveno.Integration.Interfaces
{
	/// <summary>
	/// Keeps no fields of its own; each method depends only on the inherited ResourceProvider, so
	/// the methods can be called in any order and any number of times.
	/// </summary>
	public sealed class RenviliaKscEventSettingsFactory : KscEventSettingsFactoryBase
	{
		/// <summary>
		/// Passes the resource provider to the base, which exposes it as ResourceProvider for every
		/// display-name lookup below.
		/// </summary>
		public RenviliaKscEventSettingsFactory(IResourceProvider resourceProvider) : base(resourceProvider)
		{
		}

		/// <summary>
		/// Traced: the result carries KscEventType.RenviliaDangerousObjectDetected, Info, the
		/// DangerousObjectDetected identifier and the text the ResourcesStrings helper returns.
		/// That text is looked up on every call rather than cached.
		/// </summary>
		public KscEventSettings CreateDangerousObjectDetectedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaDangerousObjectDetected,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.DangerousObjectDetected,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_DangerousObjectDetected_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Same shape as the object detection settings, with the attachment event type, identifier
		/// and display string.
		/// </summary>
		public KscEventSettings CreateDangerousAttachmentDetectedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaDangerousAttachmentDetected,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.DangerousAttachmentDetected,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_DangerousAttachmentDetected_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Outbound mail detection, also Info and stored, with its display string from the
		/// ResourcesStrings helper.
		/// </summary>
		public KscEventSettings CreateOutboundMailDetectedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaOutboundMailDetected,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.OutboundMailDetected,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_OutboundMailDetected_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Warning severity; unlike the detection events, its display name comes from the
		/// Enterprise helper.
		/// </summary>
		public KscEventSettings CreateLicensingExpirationEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaLicensingExpiration,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.LicensingExpiration,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_LicensingExpiration_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Ticket update failures rank as Warning, one step below ticket expiration.
		/// </summary>
		public KscEventSettings CreateLicenseTicketUpdateFailedSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaLicenseTicketUpdateFailed,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.LicenseTicketUpdateFailed,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_Licensing_TicketUpdateFailed_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Critical, the highest severity in this factory, which it shares only with SQL errors,
		/// bases update errors and fallback mode.
		/// </summary>
		public KscEventSettings CreateLicenseTicketExpirationSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaLicenseTicketExpiration,
					KscEventSeverity.Critical,
					RenviliaKscCustomEventType.LicenseTicketExpiration,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_Licensing_LicenseTicketExpiration_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Overrides the base member, so a base-typed caller receives the Renvilia LicenseChanged
		/// identifier at Info severity with an Enterprise display string.
		/// </summary>
		public override KscEventSettings CreateLicenseChangedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaLicenseChanged,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.LicenseChanged,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_LicenseChanged_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Override; a user-made license change gets Info severity and an Enterprise display
		/// string.
		/// </summary>
		public override KscEventSettings CreateUserChangedLicenseEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaUserChangedLicense,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.UserChangedLicense,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_UserChangedLicense_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Warning severity, paired with the Info anti-spam restored event below; the display name
		/// uses the GetString_Ksc_Event_BasesOutdated key.
		/// </summary>
		public KscEventSettings CreateAsBasesOutdatedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAsBasesOutdated,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AsBasesOutdated,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_BasesOutdated_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Info counterpart to the outdated warning, for anti-spam bases.
		/// </summary>
		public KscEventSettings CreateAsBasesUpdateRestoredEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAsBasesUpdateRestored,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.AsBasesUpdateRestored,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AsBasesUpdateRestored_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Anti-virus restore event; its display string comes from the Enterprise helper, unlike
		/// the anti-spam one above.
		/// </summary>
		public KscEventSettings CreateAvBasesUpdateRestoredEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAvBasesUpdateRestored,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.AvBasesUpdateRestored,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AvBasesUpdateRestored_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Routine anti-virus bases update, Info and stored.
		/// </summary>
		public KscEventSettings CreateAvBasesUpdatedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAvBasesUpdated,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.AvBasesUpdated,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AvBasesUpdated_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Anti-spam counterpart to the anti-virus update event, also Info and stored.
		/// </summary>
		public KscEventSettings CreateAsBasesUpdatedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAsBasesUpdated,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.AsBasesUpdated,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AsBasesUpdated_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Critical and stored, while the matching restored event below is Info.
		/// </summary>
		public KscEventSettings CreateSqlErrorEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaSqlError,
					KscEventSeverity.Critical,
					RenviliaKscCustomEventType.SqlError,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_SqlError_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// SQL access restored; Info severity with its display name from the Enterprise helper.
		/// </summary>
		public KscEventSettings CreateSqlAccessRestoredEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaSqlAccessRestored,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.SqlAccessRestored,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_SqlAccessRestored_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Switching a protection component off yields Warning. The four switched-off methods share
		/// this shape and differ only in event type, identifier and display string.
		/// </summary>
		public KscEventSettings CreateAntispamSwitchedOffEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAntispamSwitchedOff,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AntispamSwitchedOff,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntispamSwitchedOff_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Mailbox anti-virus switched off, Warning and stored.
		/// </summary>
		public KscEventSettings CreateAntivirusForMailboxSwitchedOffEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAntivirusForMailboxSwitchedOff,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AntivirusForMailboxSwitchedOff,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntivirusForMailboxSwitchedOff_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Transport anti-virus switched off, Warning and stored.
		/// </summary>
		public KscEventSettings CreateAntivirusForTransportSwitchedOffEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAntivirusForTransportSwitchedOff,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AntivirusForTransportSwitchedOff,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntivirusForTransportSwitchedOff_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Attachment filtering switched off, Warning and stored.
		/// </summary>
		public KscEventSettings CreateAttachmentFilteringSwitchedOffEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAttachmentFilteringSwitchedOff,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AttachmentFilteringSwitchedOff,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AttachmentFilteringSwitchedOff_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Switched-on events mirror the switched-off ones but use Info severity.
		/// </summary>
		public KscEventSettings CreateAntispamSwitchedOnEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAntispamSwitchedOn,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.AntispamSwitchedOn,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntispamSwitchedOn_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Mailbox anti-virus switched on, Info.
		/// </summary>
		public KscEventSettings CreateAntivirusForMailboxSwitchedOnEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAntivirusForMailboxSwitchedOn,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.AntivirusForMailboxSwitchedOn,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntivirusForMailboxSwitchedOn_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Transport anti-virus switched on, Info.
		/// </summary>
		public KscEventSettings CreateAntivirusForTransportSwitchedOnEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAntivirusForTransportSwitchedOn,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.AntivirusForTransportSwitchedOn,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntivirusForTransportSwitchedOn_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Attachment filtering switched on, Info.
		/// </summary>
		public KscEventSettings CreateAttachmentFilteringSwitchedOnEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaAttachmentFilteringSwitchedOn,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.AttachmentFilteringSwitchedOn,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AttachmentFilteringSwitchedOn_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Override of the base subset-changed event: Info severity with an Enterprise display
		/// string.
		/// </summary>
		public override KscEventSettings CreateSubsetChangedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaSubsetChanged,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.SubsetChanged,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_SubsetChanged_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Attempts to run a scanning task get Info, stored settings.
		/// </summary>
		public KscEventSettings CreateUserTriedToRunScanningTaskEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaUserTriedToRunScanningTask,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.UserTriedToRunScanningTask,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_UserTriedToRunScanningTask_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Abort-attempt counterpart, with the same severity and storage.
		/// </summary>
		public KscEventSettings CreateUserTriedToAbortScanningTaskEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaUserTriedToAbortScanningTask,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.UserTriedToAbortScanningTask,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_UserTriedToAbortScanningTask_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Task start, Info and stored.
		/// </summary>
		public KscEventSettings CreateScanningTaskIsStartedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaScanningTaskIsStarted,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.ScanningTaskIsStarted,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ScanningTaskIsStarted_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Task stop, Info and stored.
		/// </summary>
		public KscEventSettings CreateScanningTaskIsStoppedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaScanningTaskIsStopped,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.ScanningTaskIsStopped,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ScanningTaskIsStopped_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// First of the not-stored events: each object action below goes through
		/// CreateNotStoredEventSettings instead of CreateStoredEventSettings, and all of them are
		/// Info.
		/// </summary>
		public KscEventSettings CreateObjectDeletedFromBackupEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.RenviliaObjectDeletedFromBackup,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.ObjectDeletedFromBackup,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectDeletedFromBackup_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Object sent for analysis; not stored, with its display string from the ResourcesStrings
		/// helper.
		/// </summary>
		public KscEventSettings CreateObjectSentForAnalysisEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.RenviliaObjectSentForAnalysis,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.ObjectSentForAnalysis,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectSentForAnalysis_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Builds the ObjectSentToRecipients event type, identifier and display string; not stored.
		/// </summary>
		public KscEventSettings CreateObjectRestoredEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.RenviliaObjectSentToRecipients,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.ObjectSentToRecipients,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectSentToRecipients_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Object sent to custom addresses; not stored.
		/// </summary>
		public KscEventSettings CreateObjectSendToCustomAddressesEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.RenviliaObjectSentToCustomAddresses,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.ObjectSentToCustomAddresses,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectSentToCustomAddresses_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// ObjectClaimedAsNotSpamSentForAnalysis event; not stored.
		/// </summary>
		public KscEventSettings CreateObjectClaimedAsNotSpamSentForAnalysisEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.RenviliaObjectClaimedAsNotSpamSentForAnalysis,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.ObjectClaimedAsNotSpamSentForAnalysis,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectClaimedAsNotSpamSentForAnalysis_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Object saving to disk requested; not stored, with an Enterprise display string.
		/// </summary>
		public KscEventSettings CreateObjectSavingToDiskRequestedEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.RenviliaObjectSavingToDiskRequested,
					KscEventSeverity.Info,
					RenviliaKscCustomEventType.ObjectSavingToDiskRequested,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectSavingToDiskRequested_DisplayName(ResourceProvider)
				);
		}

		/// <summary>
		/// Override; Critical and stored, with the display name taken from the Enterprise
		/// GetString_KSC_Event_BasesUpdateError key.
		/// </summary>
		public override KscEventSettings CreateBasesUpdateErrorEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaBasesUpdateError,
					KscEventSeverity.Critical,
					RenviliaKscCustomEventType.BasesUpdateError,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_KSC_Event_BasesUpdateError(ResourceProvider)
				);
		}

		/// <summary>
		/// Override; fallback mode enabled is Critical and stored, with an Enterprise display
		/// string.
		/// </summary>
		public override KscEventSettings CreateFallbackModeIsEnabledEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.RenviliaFallbackModeIsEnabled,
					KscEventSeverity.Critical,
					RenviliaKscCustomEventType.FallbackModeIsEnabled,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_KSC_Event_FallbackModeIsEnabled(ResourceProvider)
				);
		}
	}
}
