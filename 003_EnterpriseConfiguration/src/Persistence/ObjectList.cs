/*
 * A list over a Collection<T> that requires each added, inserted or replaced item to have exactly
 * type T. After each change to its contents it calls an optional action given at construction.
 * Reads, enumeration and ToArray never call the action.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Enterprise.Common;


namespace Enterprise.Configuration.Persistence
{
    /// <summary>
    /// Basic implementation of IList. Required for WCF serialization.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [PersistenceGenerated]
    [Serializable]
    public class ObjectList<T> : IObjectList, IList<T>
    {
        /// <summary>
        /// Marked NonSerialized, so it is null after deserialization and later changes call
        /// nothing.
        /// </summary>
        [NonSerialized]
        protected readonly System.Action SubsetAction;

        /// <summary>
        /// Holds the items; derived classes can reach it directly, which skips the type checks and
        /// the notifications.
        /// </summary>
        protected readonly Collection<T> List = new Collection<T>();

        public ObjectList()
        {
        }

        /// <summary>
        /// Initial values are added straight to the collection without the exact-type check. The
        /// action is stored only afterwards, so construction calls nothing.
        /// </summary>
        public ObjectList(IEnumerable<T> values, System.Action action)
        {
            foreach (var value in values)
            {
                List.Add(value);
            }
            SubsetAction = action;
        }

        #region IList<T> Members

        public int Count
        {
            get
            {
                return List.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public Type ElementType
        {
            get
            {
                return typeof(T);
            }
        }

        public int IndexOf(T item)
        {
            return List.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return List.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            List.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return List.GetEnumerator();
        }
        #endregion

        IEnumerator IEnumerable.GetEnumerator()
        {
            return List.GetEnumerator();
        }

        /// <summary>
        /// Builds a new array, so changing the array does not affect the list.
        /// </summary>
        public T[] ToArray()
        {
            var res = new T[Count];

            for (var i = 0; i < Count; i++)
            {
                res[i] = List[i];
            }

            return res;
        }

        /// <summary>
        /// The runtime type must equal T exactly. For ObjectList&lt;object&gt;, adding a string
        /// fails the guard; a null item throws at GetType before the guard runs.
        /// </summary>
        public void Add(T item)
        {
            Guard.CheckTrue(item.GetType() == ElementType, "item.GetType() == ElementType");
            List.Add(item);
            Modified();
        }

        /// <summary>
        /// Non-generic entry point; an item of the wrong type fails at the cast before reaching the
        /// guard.
        /// </summary>
        void IObjectList.Add(object item)
        {
            Add((T)item);
        }

        /// <summary>
        /// Calls the action even when the list was already empty.
        /// </summary>
        public void Clear()
        {
            List.Clear();
            Modified();
        }

        /// <summary>
        /// Calls the action only when an item was actually removed.
        /// </summary>
        public bool Remove(T item)
        {
            var res = List.Remove(item);

            if (res)
            {
                Modified();
            }

            return res;
        }

        public void Insert(int index, T item)
        {
            Guard.CheckTrue(item.GetType() == ElementType, "item.GetType() == ElementType");
            List.Insert(index, item);
            Modified();
        }

        void IList<T>.RemoveAt(int index)
        {
            List.RemoveAt(index);
            Modified();
        }

        public T this[int index]
        {
            get
            {
                return List[index];
            }

            set
            {
                Guard.CheckTrue(value.GetType() == ElementType, "value.GetType() == ElementType");
                List[index] = value;
                Modified();
            }
        }

        protected ObjectList<T> AsObjectList
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// When the action is null, as after the parameterless constructor or after
        /// deserialization, changes to the list notify nothing.
        /// </summary>
        private void Modified()
        {
            if (SubsetAction != null)
            {
                SubsetAction();
            }
        }
    }
}
