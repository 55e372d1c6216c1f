/*
 * Marks a method with an exception type; one method may carry several, and overrides do not
 * inherit them.
 */
namespace Enterprise.Common.Aop
{
	using System;

	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
	public sealed class ExpectedExceptionAttribute : Attribute
	{
		public ExpectedExceptionAttribute(Type exceptionType)
		{
			ExceptionType = exceptionType;
		}

		public Type ExceptionType { get; private set; }
	}
}
