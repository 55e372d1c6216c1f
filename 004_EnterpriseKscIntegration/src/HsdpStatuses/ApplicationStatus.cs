/*
 * Holds an application's security state and its problems, and decides whether two statuses match
 * on the state plus the problem lists, whose problems are compared by description alone, in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Ksc.Integration.HsdpStatuses
{
	[Serializable]
	public sealed class ApplicationStatus
	{
		/// <summary>
		/// Two problems count as equal when their Description strings are equal; the Id takes no
		/// part.
		/// </summary>
		private static readonly IEqualityComparer<ApplicationProblem> ProblemsComparer = ((Func<ApplicationProblem, ApplicationProblem, bool>)((first, second) => first.Description.Equals(second.Description))).ToDictionaryHostileEqualityComparer();

		public ApplicationStatus(ApplicationSecurityState securityState, IEnumerable<ApplicationProblem> problems)
		{
			SecurityState = securityState;
			Problems = problems;
		}

		public ApplicationSecurityState SecurityState { get; set; }
		public IEnumerable<ApplicationProblem> Problems { get; set; }

		public bool Equals(ApplicationStatus status)
		{
			if (status == null)
			{
				return false;
			}
			// Both Problems sequences are enumerated once into arrays, so they must be non-null.
			var firstCollection = Problems.ToArray();
			var secondCollection = status.Problems.ToArray();
			// For example, problems [A, B] and [B, A] match because the lengths agree and nothing
			// is left after Except, while [A, B] and [A, C] differ because B has no match.
			return SecurityState == status.SecurityState && firstCollection.Length == secondCollection.Length && !firstCollection.Except(secondCollection, ProblemsComparer).Any();
		}

		public override string ToString()
		{
			return $"[{nameof(SecurityState)} = {SecurityState}, {nameof(Problems)} = {Problems.JoinToString(",")}]";
		}
	}
}
