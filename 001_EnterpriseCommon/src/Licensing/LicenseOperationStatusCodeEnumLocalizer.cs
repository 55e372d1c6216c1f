/*
 * Supplies the user-facing message for each result code a license operation can return, from
 * success through registration refusals, server and network failures, and secure-storage errors.
 * Each call asks the given resource provider for every string and returns a new dictionary keyed
 * by status code. Several codes share one message, so the map is many-to-one and the message alone
 * does not identify the code that produced it. A code with no row here gets no entry in the
 * dictionary, so each code that needs text has to be listed in this method.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Common.Licensing {
    /// <summary>
    /// Derives from EnumLocalizer for LicenseOperationStatusCode and overrides only the method that
    /// builds the code-to-text map. The rows fall into a few groups by name. Some are outcomes
    /// reported by the activation service (count limit reached, activation period expired, attempts
    /// exhausted, maintenance, code blocked or not found on the server). Some are refusals to
    /// register a key, the CantReg codes. Some describe installed keys (no active or reserve key,
    /// license expired). The rest are secure-data read, write and corruption errors, and connection
    /// problems such as proxy resolution, connecting and time-outs.
    /// </summary>
    public sealed class LicenseOperationStatusCodeEnumLocalizer : EnumLocalizer<LicenseOperationStatusCode> {
        /// <summary>
        /// Shared messages, traced row by row: TrialPeriodIsOver reads the same string as
        /// CantRegTrialPeriodIsOver. CantRegActivationCodeAsReserved and CantRegKeyAsReserved both
        /// read the CantBeUsedAsReserved string. ActivationCodeIsWrongForProduct reads the
        /// KeyIsWrongForProduct string, KeyIsCorrupted reads the KeyIsInvalid string, and
        /// CantRegInvalidSignature reads the CantRegSignError string. Changing one of those
        /// resource strings changes the text for every code that points at it. Giving one code its
        /// own wording means pointing its row at a different resource getter rather than editing
        /// the shared string.
        /// </summary>
        public override IDictionary<LicenseOperationStatusCode, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider) {
            // The collection initializer calls Add row by row, so a status code listed twice
            // throws ArgumentException when this method runs, not when it compiles. Repeated
            // values are allowed and are used here. OperationSuccess also has a row, so success
            // and failure text come from one lookup. The 58 getters are called in listing order on
            // every call, and the result is a new dictionary only the caller holds. A caller that
            // needs the map repeatedly can keep the returned dictionary instead of rebuilding it.
            return new Dictionary<LicenseOperationStatusCode, string> {
                { LicenseOperationStatusCode.ActivationCountLimitIsReached,                    resourceProvider.GetString_Licensing_ActivationCountLimitIsReached()                    },
                { LicenseOperationStatusCode.ActivationPeriodExpired,                          resourceProvider.GetString_Licensing_ActivationPeriodExpired()                          },
                { LicenseOperationStatusCode.ActivationAttemptsExhausted,                      resourceProvider.GetString_Licensing_ActivationAttemptsExhausted()                      },
                { LicenseOperationStatusCode.ServiceIsUnderMaintenance,                        resourceProvider.GetString_Licensing_ServiceIsUnderMaintenance()                        },
                { LicenseOperationStatusCode.SubscriptionExpired,                              resourceProvider.GetString_Licensing_SubscriptionExpired()                              },
                { LicenseOperationStatusCode.SubscriptionIsNotActive,                          resourceProvider.GetString_Licensing_SubscriptionIsNotActive()                          },
                { LicenseOperationStatusCode.MachineTimeIsNotSynchronized,                     resourceProvider.GetString_Licensing_MachineTimeIsNotSynchronized()                     },
                { LicenseOperationStatusCode.RenewalKeyUnavailable,                            resourceProvider.GetString_Licensing_RenewalKeyUnavailable()                            },
                { LicenseOperationStatusCode.BlackListCorrupted,                               resourceProvider.GetString_Licensing_BlackListCorrupted()                               },
                { LicenseOperationStatusCode.CantRegBetaKeyForRelease,                         resourceProvider.GetString_Licensing_CantRegBetaKeyForRelease()                         },
                { LicenseOperationStatusCode.CantRegExpiredNonCommercialKey,                   resourceProvider.GetString_Licensing_CantRegExpiredNonCommercialKey()                   },
                { LicenseOperationStatusCode.CantRegExpiredReserveKey,                         resourceProvider.GetString_Licensing_CantRegExpiredReserveKey()                         },
                { LicenseOperationStatusCode.CantRegKeyBlacklisted,                            resourceProvider.GetString_Licensing_CantRegKeyBlacklisted()                            },
                { LicenseOperationStatusCode.CantRegKeyCreationDateInvalid,                    resourceProvider.GetString_Licensing_CantRegKeyCreationDateInvalid()                    },
                { LicenseOperationStatusCode.CantRegKeyInstallDateInvalid,                     resourceProvider.GetString_Licensing_CantRegKeyInstallDateInvalid()                     },
                { LicenseOperationStatusCode.CantRegNonBetaForBeta,                            resourceProvider.GetString_Licensing_CantRegNonBetaForBeta()                            },
                { LicenseOperationStatusCode.CantRegNonValidReserveKey,                        resourceProvider.GetString_Licensing_CantRegNonValidReserveKey()                        },
                { LicenseOperationStatusCode.CantRegReserveKeyExpiredBeforeActive,             resourceProvider.GetString_Licensing_CantRegReserveKeyExpiredBeforeActive()             },
                { LicenseOperationStatusCode.CantRegSecondTrial,                               resourceProvider.GetString_Licensing_CantRegSecondTrial()                               },
                { LicenseOperationStatusCode.CantRegConflictsWithCommercial,                   resourceProvider.GetString_Licensing_CantRegConflictsWithCommercial()                   },
                { LicenseOperationStatusCode.CantRegTrialPeriodIsOver,                         resourceProvider.GetString_Licensing_CantRegTrialPeriodIsOver()                         },
                { LicenseOperationStatusCode.TrialPeriodIsOver,                                resourceProvider.GetString_Licensing_CantRegTrialPeriodIsOver()                         },
                { LicenseOperationStatusCode.TrialAlreadyInUse,                                resourceProvider.GetString_Licensing_TrialAlreadyInUse()                                },
                { LicenseOperationStatusCode.CantReplaceValidKeyWithExpired,                   resourceProvider.GetString_Licensing_CantReplaceValidKeyWithExpired()                   },
                { LicenseOperationStatusCode.CantBeUsedAsReserved,                             resourceProvider.GetString_Licensing_CantBeUsedAsReserved()                             },
                { LicenseOperationStatusCode.CantRegActivationCodeAsReserved,                  resourceProvider.GetString_Licensing_CantBeUsedAsReserved()                             },
                { LicenseOperationStatusCode.CantRegKeyAsReserved,                             resourceProvider.GetString_Licensing_CantBeUsedAsReserved()                             },
                { LicenseOperationStatusCode.ExpiredAsReserve,                                 resourceProvider.GetString_Licensing_ExpiredAsReserve()                             },
                { LicenseOperationStatusCode.GetDateError,                                     resourceProvider.GetString_Licensing_GetDateError()                                     },
                { LicenseOperationStatusCode.GetTrustedCa,                                     resourceProvider.GetString_Licensing_GetTrustedCa()                                     },
                { LicenseOperationStatusCode.InconsistentUpdate,                               resourceProvider.GetString_Licensing_InconsistentUpdate()                               },
                { LicenseOperationStatusCode.KeyIsWrongForProduct,                             resourceProvider.GetString_Licensing_KeyIsWrongForProduct()                             },
                { LicenseOperationStatusCode.ActivationCodeIsWrongForProduct,                  resourceProvider.GetString_Licensing_KeyIsWrongForProduct()                             },
                { LicenseOperationStatusCode.KeyIsInvalid,                                     resourceProvider.GetString_Licensing_KeyIsInvalid()                                     },
                { LicenseOperationStatusCode.KeyIsCorrupted,                                   resourceProvider.GetString_Licensing_KeyIsInvalid()                                     },
                { LicenseOperationStatusCode.KeyExpiredBeforeUpdateDate,                       resourceProvider.GetString_Licensing_KeyExpiredBeforeUpdateDate()                       },
                { LicenseOperationStatusCode.LicenseIsExpired,                                 resourceProvider.GetString_Licensing_LicenseIsExpired()                                 },
                { LicenseOperationStatusCode.NoActiveKey,                                      resourceProvider.GetString_Licensing_NoActiveKey()                                      },
                { LicenseOperationStatusCode.NoReserveKey,                                     resourceProvider.GetString_Licensing_NoReserveKey()                                     },
                { LicenseOperationStatusCode.CantRegSubscriptionKeyAsReserved,                 resourceProvider.GetString_Licensing_CantRegSubscriptionKeyAsReserved()                 },
                { LicenseOperationStatusCode.OperationSuccess,                                 resourceProvider.GetString_Licensing_OperationSuccess()                                 },
                { LicenseOperationStatusCode.ReadSecureDataError,                              resourceProvider.GetString_Licensing_ReadSecureDataError()                              },
                { LicenseOperationStatusCode.SecureDataCorrupt,                                resourceProvider.GetString_Licensing_SecureDataCorrupt()                                },
                { LicenseOperationStatusCode.WriteSecureDataError,                             resourceProvider.GetString_Licensing_WriteSecureDataError()                             },
                { LicenseOperationStatusCode.TrialLicenseAlreadyActivated,                     resourceProvider.GetString_Licensing_TrialLicenseAlreadyActivated()                     },
                { LicenseOperationStatusCode.UnknownError,                                     resourceProvider.GetString_Licensing_UnknownError()                                     },
                { LicenseOperationStatusCode.CantRegSignError,                                 resourceProvider.GetString_Licensing_CantRegSignError()                                 },
                { LicenseOperationStatusCode.CantRegInvalidSignature,                          resourceProvider.GetString_Licensing_CantRegSignError()                                 },
                { LicenseOperationStatusCode.CouldNotResolveProxy,                             resourceProvider.GetString_Licensing_CouldNotResolveProxy()                             },
                { LicenseOperationStatusCode.CouldNotConnect,                                  resourceProvider.GetString_Licensing_CouldNotConnect()                                  },
                { LicenseOperationStatusCode.OperationTimedOut,                                resourceProvider.GetString_Licensing_OperationTimedOut()                                },
                { LicenseOperationStatusCode.ActivationCodeDoesNotMatch,                       resourceProvider.GetString_Licensing_ActivationCodeDoesNotMatch()                       },
                { LicenseOperationStatusCode.LicenseNotFoundOnServer,                          resourceProvider.GetString_Licensing_LicenseNotFoundOnServer()                          },
                { LicenseOperationStatusCode.ActivationCodeBlocked,                            resourceProvider.GetString_Licensing_ActivationCodeBlocked()                            },
                { LicenseOperationStatusCode.InvalidActivationCode,                            resourceProvider.GetString_Licensing_InvalidActivationCode()                            },
                { LicenseOperationStatusCode.ReservedCodeActivationInProgress,                 resourceProvider.GetString_Licensing_ReservedCodeActivationInProgress()                 },
                { LicenseOperationStatusCode.TrialPeriodIsOverDueToCommercialInstalled,        resourceProvider.GetString_Licensing_TrialPeriodIsOverDueToCommercialInstalled()        },
                { LicenseOperationStatusCode.ServerV1Required,                                 resourceProvider.GetString_Licensing_ServerV1Required()                                 }
            };
        }
    }
}
