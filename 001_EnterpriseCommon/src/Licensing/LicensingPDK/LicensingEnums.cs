/*
 * Enumerations for licensing outcomes: success or failure of an operation with a detailed code,
 * why the current licence is not valid, what the product may do, and which kind of key is
 * installed. No member sets an explicit value, so each member's number is its position, starting
 * at 0.
 */
namespace Enterprise.LicensingPDK.Interfaces
{
	/// <summary>
	/// Result code of a licence operation (adding a key, activating a code, refreshing a ticket).
	/// </summary>
	public enum LicenseOperationStatusCode
	{
		/// <summary>
		/// OperationSuccess is 0, the default of an unset value; adding or reordering members
		/// shifts every later number, wherever those numbers are stored or sent.
		/// </summary>
		OperationSuccess,
		ActivationCountLimitIsReached,
		ActivationPeriodExpired,
		ActivationAttemptsExhausted,
		ServiceIsUnderMaintenance,
		SubscriptionExpired,
		SubscriptionIsNotActive,
		MachineTimeIsNotSynchronized,
		RenewalKeyUnavailable,
		BlackListCorrupted,
		CantRegBetaKeyForRelease,
		CantRegExpiredNonCommercialKey,
		CantRegExpiredReserveKey,
		CantRegKeyBlacklisted,
		CantRegKeyCreationDateInvalid,
		CantRegKeyInstallDateInvalid,
		CantRegNonBetaForBeta,
		CantRegNonValidReserveKey,
		CantRegReserveKeyExpiredBeforeActive,
		CantRegSecondTrial,
		CantRegConflictsWithCommercial,
		CantRegTrialPeriodIsOver,
		TrialPeriodIsOver,
		TrialAlreadyInUse,
		CantReplaceValidKeyWithExpired,
		CantBeUsedAsReserved,
		CantRegActivationCodeAsReserved,
		CantRegKeyAsReserved,
		ExpiredAsReserve,
		GetDateError,
		GetTrustedCa,
		InconsistentUpdate,
		KeyIsWrongForProduct,
		ActivationCodeIsWrongForProduct,
		KeyIsInvalid,
		KeyIsCorrupted,
		KeyExpiredBeforeUpdateDate,
		LicenseIsExpired,
		NoActiveKey,
		NoReserveKey,
		CantRegSubscriptionKeyAsReserved,
		ReadSecureDataError,
		SecureDataCorrupt,
		WriteSecureDataError,
		TrialLicenseAlreadyActivated,
		UnknownError,
		CantRegSignError,
		CantRegInvalidSignature,
		CouldNotResolveProxy,
		CouldNotConnect,
		OperationTimedOut,
		ActivationCodeDoesNotMatch,
		LicenseNotFoundOnServer,
		ActivationCodeBlocked,
		InvalidActivationCode,
		ReservedCodeActivationInProgress,
		TrialPeriodIsOverDueToCommercialInstalled,
		ServerV1Required,
	}

	/// <summary>
	/// The coarse outcome that LicenseOperationResult pairs with a LicenseOperationStatusCode.
	/// </summary>
	public enum LicenseOperationStatus
	{
		Success,
		Fail
	}

	/// <summary>
	/// Why the licence does not work, or Valid.
	/// </summary>
	public enum InvalidityReason
	{
		/// <summary>
		/// Valid is 0, so a default-initialized InvalidityReason reads as valid.
		/// </summary>
		Valid,
		Corrupted,
		Expired,
		NoLicenseKey,
		NotSigned,
		WrongProduct,
		BlackListed,
		IllegalUpdate,
		InconsistentUpdate,
		KeyCreationDateInvalid,
		TrialAlreadyInUse,
		InvalidBlacklist,
		CantBeUsedAsReserved,
		ExpiredAsReserve,
		KeyInstallDateInvalid,
		TrialPeriodIsOver,
		ConflictsWithCommercial,
		SubscriptionAsReserved,
		InvalidSubscriptionExpirationDate,
		InvalidSubscriptionActivationDate,
		SubscriptionKeysNotConsistent,
		SubscriptionNotActive,
		ActivationKeySigInconsistent,
		ActivationKeyInvalidExpirationDate,
		ActivationKeyInvalidActivationDate,
		ActivationKeyGracePeriodStatus,
	}

	/// <summary>
	/// What the product may do under its current licence.
	/// </summary>
	public enum FunctionalityLevel
	{
		/// <summary>
		/// NoFeatures is 0, the default, and the levels take 0 to 3 in the listed order.
		/// </summary>
		NoFeatures,
		OnlyUpdates,
		FunctionWithoutUpdates,
		FullFunctionality
	}

	public enum LicenseKeyType
	{
		/// <summary>
		/// Absent is 0, so a default LicenseKeyType means no key, which matches
		/// LicenseKeyInfo2.Absent.
		/// </summary>
		Absent,
		Beta,
		Commercial,
		OEM,
		Subscription,
		SubscriptionProtection,
		Test,
		Trial,
		VLA
	}
}
