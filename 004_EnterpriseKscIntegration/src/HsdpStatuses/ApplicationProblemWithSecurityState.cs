/*
 * Pairs an ApplicationProblem with its ProblemSecurityState; both are set once in the constructor
 * and have no setters.
 */
namespace Enterprise.Ksc.Integration.HsdpStatuses
{
	public sealed class ApplicationProblemWithSecurityState
	{
		public ApplicationProblemWithSecurityState(ApplicationProblem problem, ProblemSecurityState securityState)
		{
			Problem = problem;
			SecurityState = securityState;
		}

		public ApplicationProblem Problem { get; }
		public ProblemSecurityState SecurityState { get; }
	}
}
