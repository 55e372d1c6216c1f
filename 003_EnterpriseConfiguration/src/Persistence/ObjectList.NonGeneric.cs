using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Enterprise.Common;

namespace Enterprise.Configuration.Persistence
{
	/// <summary>
	/// Represents a collection of objects of the same type.
	/// </summary>
    [Serializable]
    [PersistenceGenerated]
    public abstract class ObjectList : IList<object>
	{
		/// <summary>
		/// Type of elements contains by the collection.
		/// </summary>
        public abstract Type ElementType { get; }
        [NonSerialized]
        protected readonly Action SubsetAction;

        /// <summary>
		/// Internal collection.
		/// </summary>
		protected readonly Collection<object> List = new Collection<object>();

		/// <summary>
		/// Constructor.
		/// </summary>
		protected ObjectList()
		{}

		/// <summary>
		/// Constructor.
		/// </summary>
        /// <param name="values"></param>
        /// <param name="action"></param>
        protected ObjectList(IEnumerable values, Action action)
		{
			foreach(object value in values)
			{
				List.Add(value);
			}

            SubsetAction = action;
		}

		#region Implementation of IList<object>

		/// <summary>
		/// Returns an index of the <paramref name="item"/> or -1 if not found.
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public int IndexOf(object item)
		{
			int result = List.IndexOf(item);
			return result;
		}

		/// <summary>
		/// Returns <c>True</c> is the object contains the specific <paramref name="item"/>.
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public bool Contains(object item)
		{
			bool result = List.Contains(item);
			return result;
		}

		/// <summary>
		/// Copies the internal list to the specific <paramref name="array"/>.
		/// </summary>
		/// <param name="array"></param>
		/// <param name="arrayIndex"></param>
		public void CopyTo(object[] array, int arrayIndex)
		{
			List.CopyTo(array, arrayIndex);
		}

		/// <summary>
		/// Return the number of the elements.
		/// </summary>
		public int Count
		{
			get
			{
				int result = List.Count;
				return result;
			}
		}

		/// <summary>
		/// Returns <c>True</c> for the read-only object.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				bool result = false;
				return result;
			}
		}

		/// <summary>
		/// Returns an enumerator to the internal list.
		/// </summary>
		/// <returns></returns>
		public IEnumerator<object> GetEnumerator()
		{
			IEnumerator<object> result = List.GetEnumerator();
			return result;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return List.GetEnumerator();
		}

		/// <summary>
		/// Returns array of objects with a specific type.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <returns></returns>
		public T[] ToArray<T>()
		{
			T[] result = new T[Count];
			for (int i = 0; i < Count; i ++)
			{
				result[i] = (T)List[i];
			}

			return result;
		}

		///<summary>
		/// Adds an item to the object list.
		///</summary>
		///<param name="item"></param>
		public void Add(object item)
		{
			Guard.CheckTrue(item.GetType() == ElementType, "item.GetType() == ElementType");
			
			List.Add(item);

			Modified();
		}

		/// <summary>
		/// Removes all items from the list.
		/// </summary>
		public void Clear()
		{
			List.Clear();

			Modified();
		}

		/// <summary>
		/// Removes a specific item from the list.
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public bool Remove(object item)
		{
		    bool result = List.Remove(item);

		    if (result)
		    {
		        Modified();
		    }

		    return result;
		}

		void IList<object>.Insert(int index, object item)
		{
			Guard.CheckTrue(item.GetType() == ElementType, "item.GetType() == ElementType");
			
			List.Insert(index, item);

			Modified();
		}

		void IList<object>.RemoveAt(int index)
		{
			List.RemoveAt(index);

			Modified();
		}

		/// <summary>
		/// Indexes the object list.
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public object this[int index]
		{
			get
			{
				object result = List[index];
				return result;
			}
			set
			{
				Guard.CheckTrue(value.GetType() == ElementType, "value.GetType() == ElementType");
				
				List[index] = value;

				Modified();
			}
		}
        #endregion

        /// <summary>
		/// Provides inheritors an easy access to this object as
		/// <see cref="IList{T}"/> of <see cref="object"/>s.
		/// </summary>
		protected IList<object> AsObjectList
        {
            get
            {
				IList<object> result = this;
			    return result;
            }
        }

        private void Modified()
        {
            if (SubsetAction != null)
                SubsetAction();
        }
    }
}
