using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration.Interfaces;

namespace Renvilia.Solveno.Integration.Interfaces
{
	public sealed class RenviliaKscEventSettingsFactory : KscEventSettingsFactoryBase
	{
		public RenviliaKscEventSettingsFactory(IResourceProvider resourceProvider) : base(resourceProvider)
		{
		}

		public KscEventSettings CreateDangerousObjectDetectedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.SecurityIncidents,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.DangerousObjectDetected,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_DangerousObjectDetected_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateDangerousAttachmentDetectedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.DangerousAttachmentDetected,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.DangerousAttachmentDetected,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_DangerousAttachmentDetected_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateOutboundMailDetectedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.OutboundMailDetected,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.OutboundMailDetected,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_OutboundMailDetected_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateLicensingExpirationEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.LicensingExpired,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.LicensingExpiration,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_LicensingExpiration_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateLicenseTicketUpdateFailedSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.LicensingErrors,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.LicenseTicketUpdateFailed,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_Licensing_TicketUpdateFailed_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateLicenseTicketExpirationSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.LicenseTicketExpired,
					KscEventSeverity.Critical,
					RenviliaKscCustomEventType.LicenseTicketExpiration,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_Licensing_LicenseTicketExpiration_DisplayName(ResourceProvider)
				);
		}

		public override KscEventSettings CreateLicenseChangedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.LicenseIsChanged,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.LicenseChanged,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_LicenseChanged_DisplayName(ResourceProvider)
				);
		}

		public override KscEventSettings CreateUserChangedLicenseEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.UserChangedLicense,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.UserChangedLicense,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_UserChangedLicense_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAsBasesOutdatedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiSpamBasesOutdatedLength,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AsBasesOutdated,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_BasesOutdated_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAsBasesUpdateRestoredEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiSpamBasesUpdateRestored,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.AsBasesUpdateRestored,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AsBasesUpdateRestored_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAvBasesUpdateRestoredEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiVirusBasesUpdateRestored,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.AvBasesUpdateRestored,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AvBasesUpdateRestored_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAvBasesUpdatedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiVirusBasesIsUpdated,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.AvBasesUpdated,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AvBasesUpdated_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAsBasesUpdatedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiSpamBasesIsUpdated,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.AsBasesUpdated,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AsBasesUpdated_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateSqlErrorEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.ComponentFailure,
					KscEventSeverity.Critical,
					RenviliaKscCustomEventType.SqlError,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_SqlError_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateSqlAccessRestoredEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.ComponentFailureRestored,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.SqlAccessRestored,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_SqlAccessRestored_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAntispamSwitchedOffEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiSpamProtectionIsDisabled,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AntispamSwitchedOff,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntispamSwitchedOff_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAntivirusForMailboxSwitchedOffEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiVirusProtectionForMailIsDisabled,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AntivirusForMailboxSwitchedOff,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntivirusForMailboxSwitchedOff_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAntivirusForTransportSwitchedOffEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiVirusProtectionForSmtpIsDisabled,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AntivirusForTransportSwitchedOff,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntivirusForTransportSwitchedOff_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAttachmentFilteringSwitchedOffEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AttachmentsFilteringIsDisabled,
					KscEventSeverity.Warning,
					RenviliaKscCustomEventType.AttachmentFilteringSwitchedOff,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AttachmentFilteringSwitchedOff_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAntispamSwitchedOnEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiSpamProtectionIsEnabled,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.AntispamSwitchedOn,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntispamSwitchedOn_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAntivirusForMailboxSwitchedOnEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiVirusProtectionForMailIsEnabled,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.AntivirusForMailboxSwitchedOn,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntivirusForMailboxSwitchedOn_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAntivirusForTransportSwitchedOnEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiVirusProtectionForSmtpIsEnabled,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.AntivirusForTransportSwitchedOn,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AntivirusForTransportSwitchedOn_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateAttachmentFilteringSwitchedOnEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AttachmentsFilteringIsEnabled,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.AttachmentFilteringSwitchedOn,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_AttachmentFilteringSwitchedOn_DisplayName(ResourceProvider)
				);
		}

		public override KscEventSettings CreateSubsetChangedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.ComputerSetChanged,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.SubsetChanged,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_SubsetChanged_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateUserTriedToRunScanningTaskEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.UserHasTriedToRunScanTask,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.UserTriedToRunScanningTask,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_UserTriedToRunScanningTask_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateUserTriedToAbortScanningTaskEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.UserTriedToAbortScanTask,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.UserTriedToAbortScanningTask,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_UserTriedToAbortScanningTask_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateScanningTaskIsStartedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.ScanTaskIsStarted,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.ScanningTaskIsStarted,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ScanningTaskIsStarted_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateScanningTaskIsStoppedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.ScanTaskIsStopped,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.ScanningTaskIsStopped,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ScanningTaskIsStopped_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateObjectDeletedFromBackupEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.BackupObjectDeleted,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.ObjectDeletedFromBackup,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectDeletedFromBackup_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateObjectSentForAnalysisEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.BackupObjectSentForAnalysis,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.ObjectSentForAnalysis,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectSentForAnalysis_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateObjectRestoredEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.BackupObjectRestored,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.ObjectSentToRecipients,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectSentToRecipients_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateObjectSendToCustomAddressesEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.BackupObjectSentToCustomAddresses,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.ObjectSentToCustomAddresses,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectSentToCustomAddresses_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateObjectClaimedAsNotSpamSentForAnalysisEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.BackupObjectClaimedAsNotSpam,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.ObjectClaimedAsNotSpamSentForAnalysis,
					ResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectClaimedAsNotSpamSentForAnalysis_DisplayName(ResourceProvider)
				);
		}

		public KscEventSettings CreateObjectSavingToDiskRequestedEventSettings()
		{
			return KscEventSettings.CreateNotStoredEventSettings
				(
					KscEventType.BackupObjectSavingToDiskRequested,
					KscEventSeverity.Error,
					RenviliaKscCustomEventType.ObjectSavingToDiskRequested,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_Ksc_Event_ObjectSavingToDiskRequested_DisplayName(ResourceProvider)
				);
		}

		public override KscEventSettings CreateBasesUpdateErrorEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.AntiVirusBasesUpdateFailed,
					KscEventSeverity.Critical,
					RenviliaKscCustomEventType.BasesUpdateError,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_KSC_Event_BasesUpdateError(ResourceProvider)
				);
		}

		public override KscEventSettings CreateFallbackModeIsEnabledEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings
				(
					KscEventType.ProtectionIsNotInstalled,
					KscEventSeverity.Critical,
					RenviliaKscCustomEventType.FallbackModeIsEnabled,
					EnterpriseResourcesStringsResourceProviderHelper.GetString_KSC_Event_FallbackModeIsEnabled(ResourceProvider)
				);
		}
	}
}
