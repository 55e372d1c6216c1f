/*
 * Declares the overall application security states, the per-problem severities, and a WCF contract
 * returning an ApplicationStatus; KscHsdpProviderBase derives the overall state from the problem
 * severities.
 */
using System.ServiceModel;

namespace Enterprise.Ksc.Integration.HsdpStatuses
{
    public enum ApplicationSecurityState
    {
        Critical,
        Warning,
        Ok
    }

    public enum ProblemSecurityState
    {
        Critical,
        Warning,
        UnprotectedThreat,
        Informational
    }

    [ServiceContract]
    public interface IKscHsdpProvider
    {
        [OperationContract]
        ApplicationStatus GetApplicationProblems();
    }
}
