/*
 * Numeric ids for KSC event types, stored in KscEventSettings.TypeId. The base settings factory
 * uses exactly the five members before the Renvilia ones. The Renvilia ids sit in hexadecimal
 * blocks from 0x9000 up, one block per area.
 */
namespace Enterprise.Ksc.Integration.Interfaces
{
    public enum KscEventType
    {
        /// <summary>
        /// The base factory pairs each of the four consecutive ids 0xE to 0x11 with Critical
        /// severity. It uses Error for the license-not-found settings.
        /// </summary>
        LicenseExpired = 0xE,
        Error = 0xF,
        InternalError = 0x10,
        BasesExpired = 0x11,
        /// <summary>
        /// Written in decimal and outside the 0x9000-based blocks below; the base factory pairs it
        /// with Info severity.
        /// </summary>
        DlpIncidentDataArchivingRequested = 16013, // the product's own event id for it (DlpConstants)

        // Renvilia generic events
        RenviliaDangerousObjectDetected = 0x9000, // 36864
        RenviliaDangerousAttachmentDetected = 0x9001, // 36865
		RenviliaFallbackModeIsEnabled = 0x9006, // 36870
		RenviliaOutboundMailDetected = 0x9008, // 36872


        // Renvilia licensing: 0x9100-0x913F
        RenviliaLicensingExpiration = 0x9100, // 37120
        RenviliaLicenseChanged = 0x9102, // 37122
        RenviliaUserChangedLicense = 0x9104, // 37124 
        RenviliaLicenseTicketUpdateFailed = 0x9106, // 37126
        RenviliaLicenseTicketExpiration = 0x9107, // 37127

        // Renvilia Bases: 0x9200-0x923F
        RenviliaAsBasesOutdated = 0x9200, // 37376
        RenviliaAvBasesUpdateRestored = 0x9201, // 37377
        RenviliaAsBasesUpdateRestored = 0x9202, // 37378
        RenviliaAvBasesUpdated = 0x9205, // 37381
        RenviliaAsBasesUpdated = 0x9206, // 37382
        RenviliaBasesUpdateError = 0x9208, // 37384

        // Renvilia common errors: 0x9300-0x933F
        RenviliaSqlError = 0x9300, // 37632
        RenviliaSqlAccessRestored = 0x9304, // 37636

        // Product component switch state: 0x9400-0x943F
        RenviliaAntispamSwitchedOff = 0x9400, // 37888
        RenviliaAntivirusForMailboxSwitchedOff = 0x9401, // 37889
        RenviliaAntivirusForTransportSwitchedOff = 0x9402, // 37890
        RenviliaAttachmentFilteringSwitchedOff = 0x9403, // 37891
        /// <summary>
        /// Each SwitchedOn id is its SwitchedOff counterpart plus 8: Antispam goes from 0x9400 to
        /// 0x9408, and attachment filtering from 0x9403 to 0x940B.
        /// </summary>
        RenviliaAntispamSwitchedOn = 0x9408, // 37896
        RenviliaAntivirusForMailboxSwitchedOn = 0x9409, // 37897
        RenviliaAntivirusForTransportSwitchedOn = 0x940A, // 37898
        RenviliaAttachmentFilteringSwitchedOn = 0x940B, // 37899

        // Renvilia product subsets
        RenviliaSubsetChanged = 0x9410, // 37904

        // Renvilia scanning tasks
        RenviliaUserTriedToRunScanningTask = 0x9412, // 37906
        /// <summary>
        /// The scanning-task ids step by two from 0x9412. Like 0x9410 above, they fall inside the
        /// 0x9400-0x943F component block.
        /// </summary>
        RenviliaUserTriedToAbortScanningTask = 0x9414, // 37908
        RenviliaScanningTaskIsStarted = 0x9416, // 37910
        RenviliaScanningTaskIsStopped = 0x9418, // 37912

        // Renvilia Non-Product specific

        RenviliaObjectDeletedFromBackup		= 0x9500, // 38144
		RenviliaObjectSentForAnalysis		= 0x9502, // 38146
		RenviliaObjectSentToRecipients		= 0x9503, // 38147
		RenviliaObjectClaimedAsNotSpamSentForAnalysis	= 0x9505, // 38149
		RenviliaObjectSavingToDiskRequested	= 0x9506, // 38150	
		RenviliaObjectSentToCustomAddresses	= 0x9508, // 38152	

	}
}
