/*
 * Answers a status request. It records in configuration that a status was requested, asks the
 * derived class for its problems and sorts them by severity. It derives the overall state from
 * every problem but returns at most four. The resulting status is published before it is returned.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Integration;

namespace Enterprise.Ksc.Integration.HsdpStatuses
{
    public abstract class KscHsdpProviderBase : IKscHsdpProvider
    {
        private readonly IReactiveEventPublisher<KscApplicationInformationRequestEvents> _kscEventPublisher;
        private readonly IConfigurationManager _configurationManager;

        protected KscHsdpProviderBase(IReactiveEventPublisher<KscApplicationInformationRequestEvents> kscEventPublisher, IConfigurationManager configurationManager)
        {
            _kscEventPublisher = kscEventPublisher;
            _configurationManager = configurationManager;
        }

        protected abstract IEnumerable<ApplicationProblemWithSecurityState> GetProblemsWithSecurityState();

        public ApplicationStatus GetApplicationProblems()
        {
            // The flag is written on every call, before any problems are gathered, so it stays set
            // even if gathering throws.
            _configurationManager.Modify<IIntegrationWithExternalServicesHistorySubset>(subset => subset.IsProductStatusRequestedByKsc = true);
            // Critical and Warning are given priority in that order by the comparer. OrderBy is a
            // stable sort, so problems with equal priority keep the order the derived class
            // produced.
            var orderedProblemList = GetProblemsWithSecurityState().OrderBy(problem => problem.SecurityState, ComparersExtentions.ToEnumPriorityComparer(new[] { ProblemSecurityState.Critical, ProblemSecurityState.Warning })).ToArray();
            // Take(4) caps the list that is sent back, but the state is computed from the whole
            // array, so problems cut from the list still count toward it.
            var applicationStatus = new ApplicationStatus(GetApplicationSecurityState(orderedProblemList), orderedProblemList.Take(4).Select(problemWithStatus => problemWithStatus.Problem).ToArray());
            _kscEventPublisher.Publish(KscApplicationInformationRequestEvents.StatusRequested, applicationStatus);
            return applicationStatus;
        }

        private static ApplicationSecurityState GetApplicationSecurityState(ApplicationProblemWithSecurityState[] problems)
        {
            // Any Critical problem gives Critical; otherwise any Warning gives Warning.
            // UnprotectedThreat and Informational on their own, or an empty list, give Ok.
            if (problems.Any(problem => problem.SecurityState == ProblemSecurityState.Critical))
            {
                return ApplicationSecurityState.Critical;
            }

            if (!problems.Any(problem => problem.SecurityState == ProblemSecurityState.Warning))
            {
                return ApplicationSecurityState.Ok;
            }

            return ApplicationSecurityState.Warning;
        }
    }
}
