/*
 * Base for configuration classes: derived classes register singletons through protected helpers
 * that forward to the content manager. The overridable form names the registration after the
 * member that the expression points at.
 */
using System;
using System.Linq.Expressions;

namespace Enterprise.Common.LiteContainer
{
	public abstract class LiteContainerBase
	{
		protected LiteContainerBase(ILiteContainerContentManager container)
		{
			Container = container;
		}

		protected ILiteContainerContentManager Container { get; set; }

		protected Func<T> RegisterSingleton<T>(Func<T> createObject)
		{
			return Container.RegisterSingleton(createObject);
		}

		protected Func<T> RegisterOverridableSingleton<T>(Expression<Func<Func<T>>> member, Func<T> createObject)
		{
			return Container.RegisterOverridableSingleton(member, createObject, true);
		}
	}
}
