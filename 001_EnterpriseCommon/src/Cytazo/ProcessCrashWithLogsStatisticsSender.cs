/*
 * Decorator that appends the latest in-memory log text to the crash details before passing them to
 * the wrapped sender.
 */
using Enterprise.Pelnelix.Interfaces;
using Enterprise.Pelnelix.Interfaces.ZufLight;

namespace Enterprise.Common.Cytazo
{
    public sealed class ProcessCrashWithLogsStatisticsSender : IProcessCrashStatisticsSender
    {
        private readonly IProcessCrashStatisticsSender _processCrashStatisticsSender;
        private readonly IMemoryLogBufferReader _memoryLogBufferReader;

        public ProcessCrashWithLogsStatisticsSender(IProcessCrashStatisticsSender processCrashStatisticsSender,
            IMemoryLogBufferReader memoryLogBufferReader)
        {
            _processCrashStatisticsSender = processCrashStatisticsSender;
            _memoryLogBufferReader = memoryLogBufferReader;
        }

        public void SendCrashStatistics(FailedComponentId failedComponentId, string additionalInfo)
        {
            // Requests at most 1000 bytes of recent logs. If the wrapped sender is
            // ServiceSideFailureStatisticsSender, which keeps only the first 1000 characters, the
            // leading error text stays and the end of a long log is cut.
            const int logBytesToGet = 1000;
            var logsFromBuffer = _memoryLogBufferReader.ReadLatestLogsFromBuffer(logBytesToGet);

            _processCrashStatisticsSender.SendCrashStatistics(failedComponentId, additionalInfo + logsFromBuffer);
        }
    }
}
