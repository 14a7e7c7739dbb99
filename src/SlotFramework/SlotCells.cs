/*
 * An ordered collection of SlotCell grid positions. Find, RemoveAll and duplicate skipping match
 * cells by their c and r values, while Remove matches the exact instance.
 */
using System.Collections.Generic;

namespace SlotFramework
{
	public class SlotCells
	{
		private List<SlotCell> lstCells;
	
		public SlotCells()
		{
			lstCells = new List<SlotCell>();
		}
		
		public int Count
		{
			get { return lstCells.Count;}
		}

		public void Add(byte c, byte r, bool bIgnoreSame = false)
		{	
			// Duplicates are allowed unless bIgnoreSame is set. Because Find is a linear scan,
			// each deduplicating add costs time proportional to the count.
			if(bIgnoreSame && Find(c, r) >= 0)
				return;
			lstCells.Add(new SlotCell(c, r));
		}

		public void Add(SlotCell a, bool bIgnoreSame = false)
		{
			if(bIgnoreSame && Find(a.c, a.r) >= 0)
				return;
			lstCells.Add(a);
		}

		/// <summary>
		/// Appends the same SlotCell objects with no duplicate check; clone() creates new ones
		/// instead.
		/// </summary>
		public void Add(SlotCells a)
		{
			lstCells.AddRange(a.lstCells);
		}
		
		public void Remove(SlotCell a)
		{
			// SlotCell does not override Equals, so only that exact object is removed; RemoveAll
			// removes cells by coordinates.
			lstCells.Remove(a);
		}

		public void RemoveAll(byte c, byte r)
		{
			for(int i = lstCells.Count - 1; i >= 0 ; i--)
			{
				if(lstCells[i].c == c && lstCells[i].r == r)
				{
					lstCells.RemoveAt(i);
				}
			}
		}

		public int Find(byte c, byte r)
		{
			for(int i = 0; i < lstCells.Count ; i++)
			{
				if(lstCells[i].c == c && lstCells[i].r == r)
				{
					return i;
				}
			}
			return -1;
		}
		
		public void Clear()
		{
			lstCells.Clear ();
		}

		public SlotCell this[int key]
		{
			get
			{
				return lstCells[key];
			}
			set
			{
				lstCells[key] = value;
			}
		}

		public SlotCells clone()
		{
			SlotCells newCells = new SlotCells();
			for(int i=0; i < lstCells.Count ; ++i)
			{
				newCells.Add(new SlotCell(lstCells[i].c, lstCells[i].r), false);
			}
			return newCells;
		}
	}
}
