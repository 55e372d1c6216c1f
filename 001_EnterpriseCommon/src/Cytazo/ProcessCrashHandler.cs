/*
 * Handles a process crash by sending crash statistics for one fixed component and then saving a
 * failure event. The factory returns delegates that build such a handler, or a do-nothing one,
 * once a sender and a saver are supplied.
 */
using System;
using Enterprise.Pelnelix.Interfaces.ZufLight;
using Enterprise.Common.Helpers;
using Enterprise.Common.Interop.Interfaces;

namespace Enterprise.Common.Cytazo
{
    public sealed class ProcessCrashHandler : IProcessCrashHandler
    {
        private readonly IProcessCrashStatisticsSender _processCrashStatisticsSender;
        private readonly FailedComponentId _failedComponentId;
        private readonly IProcessFailureEventSaver _processFailureEventSaver;

        public ProcessCrashHandler(IProcessCrashStatisticsSender processCrashStatisticsSender, IProcessFailureEventSaver processFailureEventSaver, FailedComponentId failedComponentId)
        {
            _processCrashStatisticsSender = processCrashStatisticsSender;
            _failedComponentId = failedComponentId;
            _processFailureEventSaver = processFailureEventSaver;
        }

        public void OnProcessCrashed(uint exceptionCode)
        {
            // The code is written as 8 lowercase hex digits with leading zeros, so 255 gives
            // "Error=000000ff\n". The newline separates it from text that a wrapping sender
            // appends, such as log lines.
            _processCrashStatisticsSender.SendCrashStatistics(_failedComponentId,
                "Error=" + exceptionCode.ToString("x8") + "\n");
            // Runs after the send call, so if sending throws, no failure event is saved.
            _processFailureEventSaver.SaveFailureEvent();
        }
    }

    public static class ProcessCrashHandlerGetterFactory
    {
        public static Func<IProcessCrashStatisticsSender, IProcessFailureEventSaver, IProcessCrashHandler> Create(FailedComponentId failedComponentId)
        {
            return new Func<IProcessCrashStatisticsSender, IProcessFailureEventSaver, IProcessCrashHandler>(
                (processCrashStatisticsSender, processFailureEventSaver) =>
                    new ProcessCrashHandler(processCrashStatisticsSender, processFailureEventSaver, failedComponentId));
        }

        public static Func<IProcessCrashStatisticsSender, IProcessFailureEventSaver, IProcessCrashHandler> CreateEmpty()
        {
            // Both arguments are ignored, so callers can invoke either factory's delegate the same
            // way.
            return new Func<IProcessCrashStatisticsSender, IProcessFailureEventSaver, IProcessCrashHandler>(
                (_, __) => new NullProcessCrashHandler());
        }
    }
}
