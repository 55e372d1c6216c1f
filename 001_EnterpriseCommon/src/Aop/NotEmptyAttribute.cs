using System;

namespace Enterprise.Common.Aop
{
	/// <summary>
	/// Проверяет что значение не null, не пустое или не состоит из одних пробелов, если значение строка
	/// либо не null и не все его элементы null, если значение коллекция.
	/// Например, строки "", null, "  " невалидные, для них сгенерится эксепшн, а "1", " 1 " - валидные.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed class NotEmptyAttribute : Attribute
	{
	}
}
