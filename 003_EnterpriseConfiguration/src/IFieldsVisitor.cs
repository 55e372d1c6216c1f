/*
 * Visits the fields of an instance and passes field contexts to a callback that returns a bool.
 */
using System;

namespace Enterprise.Configuration
{
	public interface IFieldsVisitor
	{
		void VisitFields(object instance, Func<IFieldVisitorFuncContext, bool> visitFieldFunc);
	}
}
