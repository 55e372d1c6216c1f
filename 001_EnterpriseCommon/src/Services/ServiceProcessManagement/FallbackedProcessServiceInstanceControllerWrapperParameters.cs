/*
 * Carries, as one immutable object, a set of collaborators: a process service instance controller,
 * a provider of the out-of-process controller state, a fallback manager, a component logger for
 * scanner fallback events, a support information logger, a safety valve, a KSC events notifier and
 * the fallback message text. Each value is stored as given and exposed through a get-only
 * property, so the set cannot change after construction.
 */
using Enterprise.Common.Logging;
using Enterprise.Ksc.Integration.Interfaces;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public class FallbackedProcessServiceInstanceControllerWrapperParameters
    {
        /// <summary>
        /// Each argument maps one-to-one onto the property of the same name. Nothing is validated,
        /// so a null argument only shows up where that property is later used.
        /// </summary>
        public FallbackedProcessServiceInstanceControllerWrapperParameters(IProcessServiceInstanceController processServiceInstanceController,
                                                                               IOutprocControllerStateProvider outprocControllerStateProvider,
                                                                               IFallbackManager fallbackManager,
                                                                               IComponentLogger<ScannerFallbackModeEvents> logger,
                                                                               ISupportInformationLogger supportInformationLogger,
                                                                               SafetyValve.ISafetyValve safetyValve,
                                                                               IProductSpecificKscEventsNotifier<KscEventSettingsFactoryBase> kscEventsNotifier,
                                                                               string fallbackMessage)
        {
            ProcessServiceInstanceController = processServiceInstanceController;
            OutprocControllerStateProvider = outprocControllerStateProvider;
            FallbackManager = fallbackManager;
            Logger = logger;
            SupportInformationLogger = supportInformationLogger;
            SafetyValve = safetyValve;
            KscEventsNotifier = kscEventsNotifier;
            FallbackMessage = fallbackMessage;
        }

        public IProcessServiceInstanceController ProcessServiceInstanceController { get; }

        public IOutprocControllerStateProvider OutprocControllerStateProvider { get; }

        public IFallbackManager FallbackManager { get; }

        public IComponentLogger<ScannerFallbackModeEvents> Logger { get; }

        public ISupportInformationLogger SupportInformationLogger { get; }

        public SafetyValve.ISafetyValve SafetyValve { get; }

        public IProductSpecificKscEventsNotifier<KscEventSettingsFactoryBase> KscEventsNotifier { get; }

        public string FallbackMessage { get;  }
    }
}
