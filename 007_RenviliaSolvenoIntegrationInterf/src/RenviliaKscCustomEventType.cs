/*
 * Holds the custom event-type identifiers that RenviliaKscEventSettingsFactory pairs with a
 * KscEventType member when it builds event settings. Each value is a RENVILIA_ prefix followed by
 * a GUID-formatted string. Being internal, the constants can be referenced only inside this
 * assembly, but the strings leave it inside the settings objects the public factory returns.
 * Editing a value changes the identifier carried by every settings object built from it. Two equal
 * values would give two different events the same identifier.
 */
namespace Renvilia.Solveno.Integration.Interfaces
{
	internal static class RenviliaKscCustomEventType
	{
		/// <summary>
		/// Detection identifiers; the factory gives both Info severity and stored settings.
		/// </summary>
		public const string DangerousObjectDetected = "RENVILIA_C40D664A-6461-43F2-82BB-0469C2034773";
		public const string DangerousAttachmentDetected = "RENVILIA_1AB9751F-921B-4E0C-92B9-D4901112C8FC";
		/// <summary>
		/// Used by a base-class override that builds a Critical, stored event.
		/// </summary>
		public const string FallbackModeIsEnabled = "RENVILIA_959A2D7C-552D-45D0-8624-235CE112BDD5";
		/// <summary>
		/// Licensing identifiers: expiration and ticket update failure map to Warning, ticket
		/// expiration to Critical, and the two license-change entries to Info.
		/// </summary>
		public const string LicensingExpiration = "RENVILIA_971E6D27-552F-4B4A-AA73-B646DB532852";
		public const string LicenseChanged = "RENVILIA_89C387E9-5792-4045-AC12-CED0F5054F27";
		public const string LicenseTicketUpdateFailed = "RENVILIA_B9437AFE-BFAC-4EC4-B945-A525D4785CDB";
		public const string LicenseTicketExpiration = "RENVILIA_CB09C65D-A27B-4271-B4D2-65EBE2546E5C";
		public const string UserChangedLicense = "RENVILIA_B9454AB8-F05B-412E-8F55-52F7E1453E5F";
		/// <summary>
		/// Bases identifiers: AsBasesOutdated maps to Warning, BasesUpdateError to Critical and the
		/// two restored entries to Info.
		/// </summary>
		public const string AsBasesOutdated = "RENVILIA_28A98E09-6976-4E56-AB15-73EDC19E8E39";
		public const string AvBasesUpdateRestored = "RENVILIA_3B7D7E9F-2CE8-4EE0-A7BD-22F1421C5908";
		public const string AsBasesUpdateRestored = "RENVILIA_2FA03475-7411-48DA-B9AD-0B508571EC12";
		public const string BasesUpdateError = "RENVILIA_0AA9F277-3647-4534-A9FC-D5E9BE30481E";
		/// <summary>
		/// SqlError maps to Critical, its restored counterpart to Info.
		/// </summary>
		public const string SqlError = "RENVILIA_0F22BD16-3F3D-4242-A40F-87117BCCFA86";
		public const string SqlAccessRestored = "RENVILIA_B9AF4D01-172C-4B5A-8EAD-19E9A6E6DD8A";
		/// <summary>
		/// Each switched-off identifier maps to Warning, while its switched-on pair below maps to
		/// Info.
		/// </summary>
		public const string AntispamSwitchedOff = "RENVILIA_2B403B08-A412-4EA6-9C15-AB262AB8F550";
		public const string AntivirusForMailboxSwitchedOff = "RENVILIA_47C5422E-312F-4CAB-A48A-09DB7FD7A7A2";
		public const string AntivirusForTransportSwitchedOff = "RENVILIA_49B92395-E4E4-4FE6-8D99-74377B1E6C0D";
		public const string AttachmentFilteringSwitchedOff = "RENVILIA_767D8683-3B70-4F41-B494-6AA31ECF1A7D";
		public const string AntispamSwitchedOn = "RENVILIA_7F1E8016-A2E4-4D66-8E9D-951D3D9984CE";
		public const string AntivirusForMailboxSwitchedOn = "RENVILIA_FA2714B9-87BA-40C3-98B0-10ECF4804C64";
		public const string AntivirusForTransportSwitchedOn = "RENVILIA_E49BBE34-98AA-4085-B3EC-FD14BA592FC9";
		public const string AttachmentFilteringSwitchedOn = "RENVILIA_C031630F-ED89-4AC2-BD6F-661C62CC7275";
		public const string SubsetChanged = "RENVILIA_A34B9D31-DB77-44FC-8177-833E6941A72C";
		/// <summary>
		/// Scanning-task identifiers, all Info and stored.
		/// </summary>
		public const string UserTriedToRunScanningTask = "RENVILIA_2231DFFB-FCE3-4CB4-853A-262016893AF7";
		public const string UserTriedToAbortScanningTask = "RENVILIA_AFB8E464-264C-4C3E-BA93-7F5AACAA59FB";
		public const string ScanningTaskIsStarted = "RENVILIA_738457B1-288B-4FED-AD50-C7D209251A03";
		public const string ScanningTaskIsStopped = "RENVILIA_47585C25-3234-4791-8F97-00D9640459A6";
		/// <summary>
		/// Object action identifiers; the factory builds these as not-stored settings, unlike every
		/// other entry here.
		/// </summary>
		public const string ObjectDeletedFromBackup = "RENVILIA_B7A4F519-8D2B-476B-8B98-C09E422934DE";
		public const string ObjectSentForAnalysis = "RENVILIA_D9E261C3-3E52-47A7-8F32-DA2D0BF48E97";
		public const string ObjectSentToRecipients = "RENVILIA_7B5F1A98-0EB7-4A58-AC92-43439D532CF7";
		public const string ObjectSentToCustomAddresses = "RENVILIA_E7DBCE48-8B07-4CC3-96F0-561B8FA80AFA";
		public const string ObjectClaimedAsNotSpamSentForAnalysis = "RENVILIA_9FE36580-77FE-4E79-BAFE-055F388DF8B9";
		public const string ObjectSavingToDiskRequested = "RENVILIA_A74D5167-8BE5-4B38-8BBD-1CABFAAB5BCD";
		/// <summary>
		/// Bases-updated and outbound-mail identifiers, all Info and stored.
		/// </summary>
		public const string AvBasesUpdated = "RENVILIA_1386CBF5-E3B8-4BCA-92CE-C7AE31D587A3";
		public const string AsBasesUpdated = "RENVILIA_924CAFF5-D938-4131-885F-35943C514F40";
		public const string OutboundMailDetected = "RENVILIA_1BF1C831-CE4F-48BD-897A-B8068CFF85F6";
	}
}
