/*
 * Returns the name of the member that a lambda's body accesses, so () => Factory gives "Factory";
 * any other body fails the cast.
 */
using System.Linq.Expressions;

namespace Enterprise.Common.LiteContainer.Internal
{
	public static class LiteContainerUtilities
	{
		public static string GetMemberName(LambdaExpression lambdaExpression)
		{
			var memberExpression = (MemberExpression)lambdaExpression.Body;
			return memberExpression.Member.Name;
		}
	}
}
