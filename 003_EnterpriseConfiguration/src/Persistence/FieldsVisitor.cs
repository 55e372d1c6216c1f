/*
 * Walks an object graph by reflection. It calls a callback for each non-public instance field and
 * descends into values whose field type is persistence-generated, including the elements of
 * interface collections. When the callback returns false, the whole walk stops at once.
 */
namespace Enterprise.Configuration.Persistence
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	using Enterprise.Common.ExtensionAlgorithms;

	internal class FieldsVisitor : IFieldsVisitor
	{
		public void VisitFields(object instance, Func<IFieldVisitorFuncContext, bool> visitFieldFunc)
		{
			InternalVisitFields(instance, visitFieldFunc);
		}

		protected virtual bool InternalVisitFields(object instance, Func<IFieldVisitorFuncContext, bool> visitFieldFunc)
		{
			// A null instance counts as fully visited, so null references and null collection
			// elements end that branch but not the walk.
			if (instance == null)
				return true;

			var fieldsHolders = GetFields(instance)
				.Select(field => new FieldVisitorFuncContext(instance, field));
		
			foreach (var fieldsHolder in fieldsHolders)
			{
				// visit field.
				if (!visitFieldFunc(fieldsHolder))
					return false;

				if (SubsetTypeManager.IsPersistenceGenerated(fieldsHolder.FieldType))
				{
					// visit subfields of referenced subset.
					if (!InternalVisitFields(fieldsHolder.FieldValue, visitFieldFunc))
						return false;

					// visit subfields of elements of referenced collection.
					if (fieldsHolder.IsInterfacesCollectionField && fieldsHolder.FieldValue != null)
					{
						// ToArray takes a snapshot of the collection first, and Any stops at the
						// first element whose walk was aborted.
						if (((IEnumerable<object>)fieldsHolder.FieldValue).ToArray().Any(element => !InternalVisitFields(element, visitFieldFunc)))
							return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Field lists are cached per runtime type, so the reflection lookup runs once per type.
		/// </summary>
		private static readonly ConcurrentMemoizer<Type, FieldInfo[]> FieldsMemoizer = new ConcurrentMemoizer<Type, FieldInfo[]>();

		private static FieldInfo[] GetFields(object instance)
		{
			return FieldsMemoizer.GetValue(instance.GetType(), GetTypeFields);
		}

		private static FieldInfo[] GetTypeFields(Type type)
		{
			return type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
		}
	}
}
