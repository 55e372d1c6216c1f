/*
 * An ObjectList of TClass that also presents itself as IList<TIFace>, casting each element through
 * object between the two types. The explicit interface members route through AsObjectList, so the
 * base type checks and the modified action still apply. Items put in through the constructor, Add,
 * Insert or the indexer are hooked to the list's subset action when their type is
 * persistence-generated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;


namespace Enterprise.Configuration.Persistence
{
	/// <summary>
	/// IList of objects that are limited to interface. SetAction should be called on all persisted subsets.
	/// </summary>
	[Serializable]
	[PersistenceGenerated]
	public sealed class InterfacesObservableList<TClass, TIFace> : ObjectList<TClass>, IList<TIFace>
		where TIFace : class
	{
		public InterfacesObservableList()
		{
		}

		/// <summary>
		/// The base constructor stores the action before this loop runs, so SubsetAction is already
		/// set when each initial item is hooked.
		/// </summary>
		public InterfacesObservableList(IEnumerable<TClass> values, System.Action action) : base(values, action)
		{
			foreach (var value in this)
			{
				SetModifiedAction(value);
			}
		}

		#region IList<IFace> Members

		int ICollection<TIFace>.Count
		{
			get
			{
				return AsObjectList.Count;
			}
		}

		bool ICollection<TIFace>.IsReadOnly
		{
			get
			{
				return AsObjectList.IsReadOnly;
			}
		}

		TIFace IList<TIFace>.this[int index]
		{
			get
			{
				// Casts through object, so an element that does not implement TIFace fails with
				// InvalidCastException when read.
				return (TIFace)(object)AsObjectList[index];
			}

			set
			{
				// The ObjectList indexer checks the exact type and raises the list's action; only
				// then is the new item hooked to the same action.
				AsObjectList[index] = (TClass)(object)value;
				SetModifiedAction(value);
			}
		}

		IEnumerator<TIFace> IEnumerable<TIFace>.GetEnumerator()
		{
			// Enumerates the inner collection directly, casting each element to TIFace.
			return List.Cast<TIFace>().GetEnumerator();
		}

		void ICollection<TIFace>.Add(TIFace item)
		{
			AsObjectList.Add((TClass)(object)item);
			SetModifiedAction(item);
		}

		void ICollection<TIFace>.Clear()
		{
			AsObjectList.Clear();
		}

		bool ICollection<TIFace>.Contains(TIFace item)
		{
			return AsObjectList.Contains((TClass)(object)item);
		}

		void ICollection<TIFace>.CopyTo(TIFace[] array, int arrayIndex)
		{
			// Copies element by element into the array, starting at arrayIndex.
			for (var i = 0; i < AsObjectList.Count; i++)
			{
				array[arrayIndex + i] = (TIFace)(object)AsObjectList[i];
			}
		}

		bool ICollection<TIFace>.Remove(TIFace item)
		{
			return AsObjectList.Remove((TClass)(object)item);
		}

		int IList<TIFace>.IndexOf(TIFace item)
		{
			return AsObjectList.IndexOf((TClass)(object)item);
		}

		void IList<TIFace>.Insert(int index, TIFace item)
		{
			((IList<TClass>)AsObjectList).Insert(index, (TClass)(object)item);
			SetModifiedAction(item);
		}

		/// <summary>
		/// RemoveAt is implemented explicitly in ObjectList, so it can only be reached through the
		/// IList&lt;TClass&gt; cast; it raises the modified action.
		/// </summary>
		void IList<TIFace>.RemoveAt(int index)
		{
			((IList<TClass>)AsObjectList).RemoveAt(index);
		}

		#endregion

		/// <summary>
		/// Attaches the given action to every current item without checking for null items or
		/// persistence-generated types; SubsetAction, which is used for later additions, is left
		/// unchanged.
		/// </summary>
		public void SetAction(System.Action action)
		{
			foreach (var value in this)
			{
				SubsetTypeManager.SetActionOnModify(value, action);
			}
		}

		/// <summary>
		/// Only non-null items of persistence-generated types are hooked, and only when the list
		/// itself has an action.
		/// </summary>
		private void SetModifiedAction(object item)
		{
			if (item != null && SubsetAction != null && SubsetTypeManager.IsPersistenceGenerated(item.GetType()))
			{
				SubsetTypeManager.SetActionOnModify(item, SubsetAction);
			}
		}
	}
}
