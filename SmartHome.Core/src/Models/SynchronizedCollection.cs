/*
 * List wrapper where every member locks the inner list before using it, so individual operations
 * from different threads do not overlap. Enumeration takes a snapshot copy under the lock and
 * iterates that copy. Each call locks on its own, so a sequence such as Contains followed by Add
 * is not performed as one step.
 */
using System.Collections;
using System.Collections.Generic;

namespace SmartHome.Core.Models
{
	public class SynchronizedCollection<T> : IList<T>
	{
		private List<T> collection;

		public SynchronizedCollection()
		{
			collection = new List<T>();
		}

		#region IList<T> impl

		public T this[int index]
		{
			get
			{
				lock (collection)
				{
					return collection[index];
				}
			}
			set
			{
				lock (collection)
				{
					collection[index] = value;
				}
			}
		}

		public int Count
		{
			get
			{
				lock (collection)
				{
					return collection.Count;
				}
			}
		}

		public bool IsReadOnly
		{
			get
			{
				lock (collection)
				{
					return ((ICollection<T>)collection).IsReadOnly;
				}
			}
		}

		public void Add(T item)
		{
			lock (collection)
			{
				collection.Add(item);
			}
		}

		public void Clear()
		{
			lock (collection)
			{
				collection.Clear();
			}
		}

		public bool Contains(T item)
		{
			lock (collection)
			{
				return collection.Contains(item);
			}
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			lock (collection)
			{
				collection.CopyTo(array, arrayIndex);
			}
		}

		public IEnumerator<T> GetEnumerator()
		{
			lock (collection)
			{
				// The copy is made while locked, so iteration happens outside the lock, does not
				// see later changes and is not disturbed by them.
				return new List<T>(collection).GetEnumerator();
			}
		}

		public int IndexOf(T item)
		{
			lock (collection)
			{
				return collection.IndexOf(item);
			}
		}

		public void Insert(int index, T item)
		{
			lock (collection)
			{
				collection.Insert(index, item);
			}
		}

		public bool Remove(T item)
		{
			lock (collection)
			{
				return collection.Remove(item);
			}
		}

		public void RemoveAt(int index)
		{
			lock (collection)
			{
				collection.RemoveAt(index);
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			lock (collection)
			{
				return new List<T>(collection).GetEnumerator();
			}
		}

		#endregion

		/// <summary>
		/// All items are appended under one lock, so other members never observe a partly added
		/// range.
		/// </summary>
		public void AddRange(IEnumerable<T> items)
		{
			lock (collection)
			{
				collection.AddRange(items);
			}
		}
	}
}
