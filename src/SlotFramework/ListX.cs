/*
 * A generic wrapper over List<T> that exposes count, append and indexed access; out-of-range
 * indexes throw as they do on List.
 */
using System.Collections.Generic;

namespace SlotFramework
{
	public class ListX <T>
	{
		private List<T> l;
		
		public ListX()
		{
			l = new List<T>();
		}
		
		public int Count
		{
			get { return l.Count;}
		}
		
		public void Add(T a)
		{
			l.Add(a);
		}

		public T this[int key]
		{
			get
			{
				return l[key];
			}
			set
			{
				l[key] = value;
			}
		}
	}
}
