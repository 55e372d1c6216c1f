/*
 * Exposes the localized texts used by installer screens, progress messages and KSC-prefixed events
 * as typed extension methods on IResourceProvider, so callers write provider.GetString_Name()
 * instead of passing raw key strings around. Every method takes the same path: it rejects a null
 * provider with ArgumentNullException, asks the provider for the resource stored under one fixed
 * key, and casts the returned object to string. Four methods also take arguments and substitute
 * them into ##name## placeholders with string.Replace before returning. The methods share no state
 * and need no call order, and nothing is cached here, so each call returns whatever the provider
 * yields at that moment.
 */
namespace Enterprise.Common.Localizing {
    using System;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper {

        /// <summary>
        /// Shows the pattern repeated through the rest of the class: guard the provider, look up
        /// one key, cast to string, return. The key literal, not the method name, is what the
        /// provider receives, so renaming the method leaves lookups unchanged, while editing the
        /// literal silently switches which entry is read.
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterProgIdInfo(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                // Extension methods can be invoked on a null reference without a
                // NullReferenceException at the call site, so this explicit check is what gives
                // callers an ArgumentNullException before any lookup is attempted.
                throw new ArgumentNullException("resourceProviders!");
            }
            // The explicit cast from object passes null through as null and throws
            // InvalidCastException if the provider returns a non-string object; there is no
            // fallback text, so a missing entry shows up as the provider's own result.
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextUnregisterProgIdInfo")));
            // Returned exactly as stored, with no trimming, formatting or culture handling applied
            // here.
            return value;
        }

        /// <summary>
        /// The Template variant is fetched raw like the plain one; no placeholder is filled in this
        /// method, so any markers inside the stored text reach the caller untouched and must be
        /// replaced there.
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterProgIdInfoTemplate(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            // Differs from the previous key only by the Template suffix; swapping the two
            // accessors compiles fine but returns the other text, so callers must pick the one
            // matching how they use the result.
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextUnregisterProgIdInfoTemplate")));
            return value;
        }

        /// <summary>
        /// Same guard-lookup-cast sequence; the result for this key is independent of the Template
        /// entry that follows, since each is a separate resource lookup.
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterTypeLibraries(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextUnregisterTypeLibraries")));
            return value;
        }

        /// <summary>
        /// Returns the unformatted template text; unlike the four substitution methods further
        /// down, no argument list exists here, so the caller supplies whatever values the template
        /// expects.
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterTypeLibrariesTemplate(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextUnregisterTypeLibrariesTemplate")));
            return value;
        }

        /// <summary>
        /// Plain accessor; calling it twice performs two lookups, so a caller that needs the text
        /// repeatedly can keep the returned string.
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteEnvironmentStrings(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextWriteEnvironmentStrings")));
            return value;
        }

        /// <summary>
        /// Raw template for the same step as the accessor above; the pair is kept as two keys
        /// rather than one text with an optional marker.
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteEnvironmentStringsTemplate(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextWriteEnvironmentStringsTemplate")));
            return value;
        }

        /// <summary>
        /// Same pattern; the provider decides the returned text, this method adds no default when
        /// the entry is absent.
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteIniValues(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextWriteIniValues")));
            return value;
        }

        /// <summary>
        /// Template form returned without substitution; any marker syntax in it is whatever the
        /// stored resource uses, not necessarily the ##name## form used by the methods that do
        /// replace.
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteIniValuesTemplate(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextWriteIniValuesTemplate")));
            return value;
        }
        
        /// <summary>
        /// Plain accessor following the guard-lookup-cast sequence.
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteRegistryValues(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextWriteRegistryValues")));
            return value;
        }

        /// <summary>
        /// Raw template returned as stored; the caller is responsible for filling it before
        /// display.
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteRegistryValuesTemplate(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_ProgressTextWriteRegistryValuesTemplate")));
            return value;
        }

        /// <summary>
        /// Opens a run of accessors whose keys share the Installer_SqlAccountDlg prefix; each label
        /// is its own key, so a screen built from them makes one provider call per label.
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgAccount(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_SqlAccountDlgAccount")));
            return value;
        }
        
        /// <summary>
        /// Caption text only; no browsing behavior lives here, the method just returns the stored
        /// string.
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgBrowseSqlServers(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_SqlAccountDlgBrowseSqlServers")));
            return value;
        }

        /// <summary>
        /// Separate key from the one above, so the two captions can be translated independently
        /// even if they read alike in one language.
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgBrowseUser(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_SqlAccountDlgBrowseUser")));
            return value;
        }

        /// <summary>
        /// Plain accessor; returns null if the provider returns null, since the cast does not
        /// replace it with an empty string.
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgCurrentAccount(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_SqlAccountDlgCurrentAccount")));
            return value;
        }
        
        /// <summary>
        /// Longer descriptive text is fetched the same way as short captions; length and line
        /// breaks come entirely from the stored resource.
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgDescription(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_SqlAccountDlgDescription")));
            return value;
        }

        /// <summary>
        /// Returns only the label text for the field; no credential value passes through this
        /// method.
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgPassword(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_SqlAccountDlgPassword")));
            return value;
        }

        /// <summary>
        /// Plain accessor for one more label in the same group.
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgSqlServerName(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_SqlAccountDlgSqlServerName")));
            return value;
        }

        /// <summary>
        /// Title text fetched per call; a window that sets its title more than once triggers more
        /// than one lookup.
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgTitle(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_SqlAccountDlgTitle")));
            return value;
        }

        /// <summary>
        /// Last of the SqlAccountDlg keys; same guard and cast as the rest.
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgUserAccount(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_SqlAccountDlgUserAccount")));
            return value;
        }

        /// <summary>
        /// Unit label only: no number is formatted or scaled here, and choosing between bytes, KB,
        /// MB and GB is left to the caller. The key keeps the lowercase spelling of bytes exactly
        /// as written.
        /// </summary>
        public static string GetString_Installer_UITextbytes(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextbytes")));
            return value;
        }

        /// <summary>
        /// Returns the GB unit text; combining it with a value, for example 2 with this label,
        /// happens outside this method.
        /// </summary>
        public static string GetString_Installer_UITextGB(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextGB")));
            return value;
        }

        /// <summary>
        /// KB unit text, fetched independently of the other unit keys.
        /// </summary>
        public static string GetString_Installer_UITextKB(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextKB")));
            return value;
        }

        /// <summary>
        /// MB unit text; each unit is a separate entry, so a translation can change one unit label
        /// without touching the others.
        /// </summary>
        public static string GetString_Installer_UITextMB(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextMB")));
            return value;
        }

        /// <summary>
        /// Starts the Installer_UITextMenu keys; each menu choice is a distinct entry and no key is
        /// computed from a state value, so adding a choice means adding both a key and an accessor.
        /// </summary>
        public static string GetString_Installer_UITextMenuAbsent(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextMenuAbsent")));
            return value;
        }

        /// <summary>
        /// Plain accessor for one menu entry text.
        /// </summary>
        public static string GetString_Installer_UITextMenuAdvertise(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextMenuAdvertise")));
            return value;
        }

        /// <summary>
        /// The All variants are separate keys from the single-item ones below, so the two wordings
        /// can differ.
        /// </summary>
        public static string GetString_Installer_UITextMenuAllCD(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextMenuAllCD")));
            return value;
        }

        /// <summary>
        /// Same pattern; result depends only on the provider's entry for this key.
        /// </summary>
        public static string GetString_Installer_UITextMenuAllLocal(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextMenuAllLocal")));
            return value;
        }

        /// <summary>
        /// Plain accessor, no formatting.
        /// </summary>
        public static string GetString_Installer_UITextMenuAllNetwork(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextMenuAllNetwork")));
            return value;
        }

        /// <summary>
        /// Single-item counterpart to the All variant above, stored under its own key.
        /// </summary>
        public static string GetString_Installer_UITextMenuCD(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextMenuCD")));
            return value;
        }

        /// <summary>
        /// Plain accessor for another menu text.
        /// </summary>
        public static string GetString_Installer_UITextMenuLocal(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextMenuLocal")));
            return value;
        }

        /// <summary>
        /// Last menu key; same guard and cast.
        /// </summary>
        public static string GetString_Installer_UITextMenuNetwork(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextMenuNetwork")));
            return value;
        }

        /// <summary>
        /// Returned verbatim; any progress state shown alongside it is supplied by the caller.
        /// </summary>
        public static string GetString_Installer_UITextScriptInProgress(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextScriptInProgress")));
            return value;
        }

        /// <summary>
        /// Begins the Installer_UITextSel keys, whose names join two state words; every combination
        /// has its own key, including ones where both words match, so a caller picks the accessor
        /// for the exact pair it has.
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentAbsent(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAbsentAbsent")));
            return value;
        }

        /// <summary>
        /// One combination of the two-word naming; the method does not validate or reorder the
        /// pair.
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentAdvertise(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAbsentAdvertise")));
            return value;
        }

        /// <summary>
        /// Plain accessor for another combination.
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentCD(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAbsentCD")));
            return value;
        }

        /// <summary>
        /// Same guard-lookup-cast sequence.
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentLocal(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAbsentLocal")));
            return value;
        }

        /// <summary>
        /// Completes the set that begins with Absent.
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentNetwork(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAbsentNetwork")));
            return value;
        }

        /// <summary>
        /// Starts the combinations beginning with Advertise; order of the two words matters, so
        /// this key is distinct from the one ending in Advertise above.
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseAbsent(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAdvertiseAbsent")));
            return value;
        }

        /// <summary>
        /// Both words equal; still a separate entry rather than a shared default.
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseAdvertise(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAdvertiseAdvertise")));
            return value;
        }

        /// <summary>
        /// Plain accessor for one more combination.
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseCD(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAdvertiseCD")));
            return value;
        }
        
        /// <summary>
        /// Same pattern, no formatting.
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseLocal(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAdvertiseLocal")));
            return value;
        }

        /// <summary>
        /// Last combination that begins with Advertise.
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseNetwork(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelAdvertiseNetwork")));
            return value;
        }

        /// <summary>
        /// Combinations beginning with CD; as with the others, the key is a literal, not built from
        /// parts.
        /// </summary>
        public static string GetString_Installer_UITextSelCDAbsent(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelCDAbsent")));
            return value;
        }

        /// <summary>
        /// Plain accessor.
        /// </summary>
        public static string GetString_Installer_UITextSelCDAdvertise(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelCDAdvertise")));
            return value;
        }

        /// <summary>
        /// Same-state combination for CD, its own entry.
        /// </summary>
        public static string GetString_Installer_UITextSelCDCD(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelCDCD")));
            return value;
        }

        /// <summary>
        /// Last CD combination shown; same guard and cast.
        /// </summary>
        public static string GetString_Installer_UITextSelCDLocal(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelCDLocal")));
            return value;
        }

        /// <summary>
        /// Neg and Pos are two separate keys; deciding which to show from a sign or other value is
        /// done by the caller, since this method takes no number.
        /// </summary>
        public static string GetString_Installer_UITextSelChildCostNeg(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelChildCostNeg")));
            return value;
        }

        /// <summary>
        /// Counterpart to the Neg text above; returned raw, with any size value inserted by the
        /// caller.
        /// </summary>
        public static string GetString_Installer_UITextSelChildCostPos(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelChildCostPos")));
            return value;
        }

        /// <summary>
        /// Plain accessor, fetched independently of the cost texts around it.
        /// </summary>
        public static string GetString_Installer_UITextSelCostPending(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelCostPending")));
            return value;
        }

        /// <summary>
        /// Combinations beginning with Local start here.
        /// </summary>
        public static string GetString_Installer_UITextSelLocalAbsent(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelLocalAbsent")));
            return value;
        }

        /// <summary>
        /// Plain accessor for one combination.
        /// </summary>
        public static string GetString_Installer_UITextSelLocalAdvertise(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelLocalAdvertise")));
            return value;
        }

        /// <summary>
        /// Same guard-lookup-cast sequence.
        /// </summary>
        public static string GetString_Installer_UITextSelLocalCD(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelLocalCD")));
            return value;
        }

        /// <summary>
        /// Same-state combination for Local.
        /// </summary>
        public static string GetString_Installer_UITextSelLocalLocal(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelLocalLocal")));
            return value;
        }

        /// <summary>
        /// Last Local combination.
        /// </summary>
        public static string GetString_Installer_UITextSelLocalNetwork(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelLocalNetwork")));
            return value;
        }

        /// <summary>
        /// Combinations beginning with Network start here.
        /// </summary>
        public static string GetString_Installer_UITextSelNetworkAbsent(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelNetworkAbsent")));
            return value;
        }

        /// <summary>
        /// Plain accessor.
        /// </summary>
        public static string GetString_Installer_UITextSelNetworkAdvertise(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelNetworkAdvertise")));
            return value;
        }

        /// <summary>
        /// Same pattern as the rest of the Sel keys.
        /// </summary>
        public static string GetString_Installer_UITextSelNetworkLocal(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelNetworkLocal")));
            return value;
        }

        /// <summary>
        /// Same-state combination for Network, the last of the two-word Sel keys.
        /// </summary>
        public static string GetString_Installer_UITextSelNetworkNetwork(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelNetworkNetwork")));
            return value;
        }

        /// <summary>
        /// Four ParentCost keys cover each pairing of Neg and Pos; the caller selects one by its
        /// two conditions, and no values are substituted here.
        /// </summary>
        public static string GetString_Installer_UITextSelParentCostNegNeg(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelParentCostNegNeg")));
            return value;
        }

        /// <summary>
        /// Second of the four ParentCost variants; the word order in the key matters.
        /// </summary>
        public static string GetString_Installer_UITextSelParentCostNegPos(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelParentCostNegPos")));
            return value;
        }

        /// <summary>
        /// Third variant, the mirror of the one above.
        /// </summary>
        public static string GetString_Installer_UITextSelParentCostPosNeg(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelParentCostPosNeg")));
            return value;
        }

        /// <summary>
        /// Fourth variant, completing all four pairings.
        /// </summary>
        public static string GetString_Installer_UITextSelParentCostPosPos(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextSelParentCostPosPos")));
            return value;
        }
        
        /// <summary>
        /// Text only; computing or formatting the remaining time is done by the caller.
        /// </summary>
        public static string GetString_Installer_UITextTimeRemaining(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextTimeRemaining")));
            return value;
        }

        /// <summary>
        /// Begins the Installer_UITextVolumeCost keys; each column or field label is a separate
        /// lookup.
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostAvailable(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextVolumeCostAvailable")));
            return value;
        }

        /// <summary>
        /// Plain accessor, no arithmetic performed.
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostDifference(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextVolumeCostDifference")));
            return value;
        }

        /// <summary>
        /// Same pattern; the required amount itself is not part of this method.
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostRequired(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextVolumeCostRequired")));
            return value;
        }

        /// <summary>
        /// Plain accessor for another label in the group.
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostSize(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextVolumeCostSize")));
            return value;
        }

        /// <summary>
        /// Last of the VolumeCost keys.
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostVolume(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UITextVolumeCostVolume")));
            return value;
        }

        /// <summary>
        /// First method that fills a placeholder: it looks up the text, then replaces
        /// ##originalException## with the given argument. Because the value is dereferenced, a null
        /// result from the provider throws NullReferenceException here instead of being returned as
        /// null.
        /// </summary>
        public static string GetString_Installer_UnableToCreateSecurityGroups(this IResourceProvider resourceProvider, string originalException) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UnableToCreateSecurityGroups")));
            // string.Replace substitutes every occurrence, matching case exactly; a template
            // lacking the marker comes back unchanged, and a null argument removes the marker. For
            // a template such as Failed: ##originalException## and argument Access denied, the
            // result is Failed: Access denied.
            value = value.Replace("##originalException##", originalException);
            return value;
        }

        /// <summary>
        /// Back to a plain accessor with no arguments.
        /// </summary>
        public static string GetString_Installer_UnsupportedBackupDatabaseVersion(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_UnsupportedBackupDatabaseVersion")));
            return value;
        }

        /// <summary>
        /// Starts the Installer_WixUI button captions; each caption is an independent key.
        /// </summary>
        public static string GetString_Installer_WixUIBack(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUIBack")));
            return value;
        }

        /// <summary>
        /// Plain caption accessor.
        /// </summary>
        public static string GetString_Installer_WixUICancel(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUICancel")));
            return value;
        }

        /// <summary>
        /// Same guard-lookup-cast sequence.
        /// </summary>
        public static string GetString_Installer_WixUIFinish(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUIFinish")));
            return value;
        }

        /// <summary>
        /// Plain caption accessor.
        /// </summary>
        public static string GetString_Installer_WixUIIgnore(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUIIgnore")));
            return value;
        }

        /// <summary>
        /// Same pattern; no state links one caption to another.
        /// </summary>
        public static string GetString_Installer_WixUINext(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUINext")));
            return value;
        }

        /// <summary>
        /// Separate key from the Yes caption below, so the two can be localized independently.
        /// </summary>
        public static string GetString_Installer_WixUINo(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUINo")));
            return value;
        }

        /// <summary>
        /// Plain caption accessor.
        /// </summary>
        public static string GetString_Installer_WixUIOK(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUIOK")));
            return value;
        }

        /// <summary>
        /// Same pattern.
        /// </summary>
        public static string GetString_Installer_WixUIPrint(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUIPrint")));
            return value;
        }

        /// <summary>
        /// Plain caption accessor.
        /// </summary>
        public static string GetString_Installer_WixUIRetry(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUIRetry")));
            return value;
        }

        /// <summary>
        /// Last of the button captions.
        /// </summary>
        public static string GetString_Installer_WixUIYes(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Installer_WixUIYes")));
            return value;
        }

        /// <summary>
        /// Returns text for a check step only; no port is examined by this method.
        /// </summary>
        public static string GetString_InstallerAction_CheckServicePortIsFree(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("InstallerAction_CheckServicePortIsFree")));
            return value;
        }

        /// <summary>
        /// Takes the port as a string, so the caller decides its formatting; any numeric value must
        /// be converted before the call.
        /// </summary>
        public static string GetString_InstallerAction_ServicePortIsOccupied(this IResourceProvider resourceProvider, string servicePort) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("InstallerAction_ServicePortIsOccupied")));
            // Replaces every ##servicePort## marker; for a template such as Port ##servicePort##
            // is in use and an argument of 8080, the result is Port 8080 is in use.
            value = value.Replace("##servicePort##", servicePort);
            return value;
        }

        /// <summary>
        /// Plain accessor; no check is performed, only the message is returned.
        /// </summary>
        public static string GetString_InstallerAction_UcrtUpdateNotInstalled(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("InstallerAction_UcrtUpdateNotInstalled")));
            return value;
        }

        /// <summary>
        /// Key is passed exactly as spelled; same guard and cast as the other plain accessors.
        /// </summary>
        public static string GetString_InstallerAction_UnableToAddWatchdogToRenviliaWatchdogServicesGroup(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("InstallerAction_UnableToAddWatchdogToRenviliaWatchdogServicesGroup")));
            return value;
        }

        /// <summary>
        /// Fills two placeholders from two arguments. Like the other substitution methods, it
        /// throws NullReferenceException if the provider returns null for the key.
        /// </summary>
        public static string GetString_InstallerAction_UnableToCreateSomeAdGroups(this IResourceProvider resourceProvider, string errorMessage, string groupNames) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("InstallerAction_UnableToCreateSomeAdGroups")));
            // Runs first, so if errorMessage itself contains the text ##groupNames##, that
            // inserted text is also replaced by the next step; reversing the two lines reverses
            // which argument can be rewritten.
            value = value.Replace("##errorMessage##", errorMessage);
            // Second pass over the already partly filled text; for errorMessage Denied and
            // groupNames A, B, a template Error ##errorMessage## for ##groupNames## becomes Error
            // Denied for A, B.
            value = value.Replace("##groupNames##", groupNames);
            return value;
        }

        /// <summary>
        /// Starts the KSC-prefixed keys; the method and key casing, KSC or Ksc, follow each entry
        /// exactly and must stay matched to the stored resource names.
        /// </summary>
        public static string GetString_KSC_AccessDeniedProblem(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("KSC_AccessDeniedProblem")));
            return value;
        }

        /// <summary>
        /// days is a string, so pluralization and number formatting are left to the caller; the
        /// method only inserts it.
        /// </summary>
        public static string GetString_KSC_AvBasesOutdated(this IResourceProvider resourceProvider, string days) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("KSC_AvBasesOutdated")));
            // For a template such as Bases are ##days## days old and an argument of 7, every
            // ##days## marker is replaced, giving Bases are 7 days old.
            value = value.Replace("##days##", days);
            return value;
        }

        /// <summary>
        /// Plain accessor; unlike the method above it takes no day count and substitutes nothing.
        /// </summary>
        public static string GetString_KSC_AvBasesOutdatedForPlugin(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("KSC_AvBasesOutdatedForPlugin")));
            return value;
        }

        /// <summary>
        /// Event text fetched like any other key; no event is raised here.
        /// </summary>
        public static string GetString_KSC_Event_AvBasesExpired(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("KSC_Event_AvBasesExpired")));
            return value;
        }

        /// <summary>
        /// Key uses the Ksc casing with a _DisplayName suffix; the literal must be kept exactly as
        /// spelled.
        /// </summary>
        public static string GetString_Ksc_Event_AvBasesUpdateRestored_DisplayName(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Ksc_Event_AvBasesUpdateRestored_DisplayName")));
            return value;
        }

        /// <summary>
        /// Plain accessor for an event text.
        /// </summary>
        public static string GetString_KSC_Event_BaseLicenseExpired(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("KSC_Event_BaseLicenseExpired")));
            return value;
        }

        /// <summary>
        /// Same guard-lookup-cast sequence.
        /// </summary>
        public static string GetString_KSC_Event_BaseLicenseIsMissing(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("KSC_Event_BaseLicenseIsMissing")));
            return value;
        }

        /// <summary>
        /// Plain accessor.
        /// </summary>
        public static string GetString_KSC_Event_BasesUpdateError(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("KSC_Event_BasesUpdateError")));
            return value;
        }

        /// <summary>
        /// Same pattern; returns whatever text the provider has for this key.
        /// </summary>
        public static string GetString_KSC_Event_ComponentError(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("KSC_Event_ComponentError")));
            return value;
        }

        /// <summary>
        /// Plain accessor for an event text.
        /// </summary>
        public static string GetString_KSC_Event_FallbackModeIsEnabled(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("KSC_Event_FallbackModeIsEnabled")));
            return value;
        }

        /// <summary>
        /// Another Ksc-cased key with the _DisplayName suffix.
        /// </summary>
        public static string GetString_Ksc_Event_LicenseChanged_DisplayName(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Ksc_Event_LicenseChanged_DisplayName")));
            return value;
        }

        /// <summary>
        /// Last accessor, following the same guard, lookup and cast as every no-argument method
        /// here.
        /// </summary>
        public static string GetString_Ksc_Event_LicensingExpiration_DisplayName(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = ((string)(resourceProvider.GetResource("Ksc_Event_LicensingExpiration_DisplayName")));
            return value;
        }
    }
}
