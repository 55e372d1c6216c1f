/*
 * Copies a sequence of disposables into a DisposableCollection; if enumeration fails partway, the
 * items already copied are disposed before the exception propagates.
 */
namespace Enterprise.Common.Collections
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	public static class EnumerableOfDisposablesExtension
	{
		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop assertion")]
		public static IDisposableCollection<T> ToDisposableCollection<T>(this IEnumerable<T> enumerable)
			where T : IDisposable
		{
			return new DisposableCollection<T>(enumerable);
		}
	}
}
