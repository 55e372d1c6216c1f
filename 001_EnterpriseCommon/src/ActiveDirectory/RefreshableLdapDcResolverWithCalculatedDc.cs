/*
 * Keeps the base resolver's domain controller name current while the process runs. Each refresh
 * recomputes the name through MachineDomainControllerProvider and replaces DcName when it differs,
 * logging the old and new names. Forced rediscovery is serialised by a lock and passed through an
 * InfrequentDoer set to 30 seconds. Ordinary refreshes run immediately and use neither the lock
 * nor the InfrequentDoer.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Common.ActiveDirectory
{
    /// <summary>
    /// Класс для определения локации Active Directory контроллера БЕЗ необходимости рестарта службы.
    /// 
    /// Для обновления информации о контроллере необходимо вызвать метод <see cref="RefreshDc"/>.
    /// </summary>
    public class RefreshableLdapDcResolverWithCalculatedDc : LdapDcResolverWithCalculatedDc
    {
        public RefreshableLdapDcResolverWithCalculatedDc(IComponentLogger logger, ICurrentTimeProvider currentTimeProvider,
            bool dcWithWritingRequired)
            : base(logger, dcWithWritingRequired)
        {
            _logger = logger;
            // The 30-second interval and the injected time source govern how often a forced
            // refresh is let through.
            _infrequentDoer = new InfrequentDoer(TimeSpan.FromSeconds(30), currentTimeProvider, false);
            _dcWithWritingRequired = dcWithWritingRequired;
        }

        public void RefreshDc(bool forceRediscovery)
        {
            if (forceRediscovery)
            {
                // The lock keeps concurrent forced refreshes from entering the InfrequentDoer at
                // the same time.
                lock (_syncRoot)
                {
                    _infrequentDoer.InfrequentDo(() => RefreshDcCore(true));
                }
            }
            else
            {
                // A non-forced refresh queries the provider on every call.
                RefreshDcCore(false);
            }
        }

        private void RefreshDcCore(bool forceRediscovery)
        {
            // The write-capable requirement fixed at construction is passed along with the
            // rediscovery flag.
            var newDc = MachineDomainControllerProvider.CalculateDcNameWithDefaultEmptyResult(
                _logger, forceRediscovery, true, _dcWithWritingRequired);

            // string.Equals compares ordinally and case-sensitively, so only a different name
            // triggers the log line and the assignment.
            if (!string.Equals(DcName, newDc))
            {
                _logger.WriteInformation("DC was changed. Old: " + DcName + ". New " + newDc + ".");
                DcName = newDc;
            }
        }

        private readonly IComponentLogger _logger;
        private readonly object _syncRoot = new object();
        private readonly InfrequentDoer _infrequentDoer;
        private readonly bool _dcWithWritingRequired;
    }
}
