/*
 * Orders the server's wheel wedges and maps them to local wedge indices. setWedgeFromServer copies
 * and sorts the list. addLocalWedgeIndex must then be called once per local wedge, in that sorted
 * order. getWedgeCoin looks a wedge up by local index, and getIndex finds wedges by type and
 * value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace galdetra.Slot
{
	public class WheelWedge
	{
		public class WheelWedgeInfo
		{
			public Telsavex.Dar2.GDS.WedgeType type;

			public long value;

			public int iLocalWedgeIndex;
		}

		private List<WheelWedge.WheelWedgeInfo> sortingWedge = new List<WheelWedge.WheelWedgeInfo>();

		private int iLocalWedgeSetCount;

		public void setWedgeFromServer(List<Telsavex.Dar2.GDS._WedgeInfo> serverWedge)
		{
			this.sortingWedge.Clear();
			this.iLocalWedgeSetCount = 0;
			for (int i = 0; i < serverWedge.Count; i++)
			{
				WheelWedge.WheelWedgeInfo wheelWedgeInfo = new WheelWedge.WheelWedgeInfo();
				wheelWedgeInfo.type = serverWedge[i].type;
				wheelWedgeInfo.value = serverWedge[i].value;
				this.sortingWedge.Add(wheelWedgeInfo);
			}

			// Money wedges come first, in ascending order of value. Other types follow, ordered by
			// type and then by value.
			sortingWedge.Sort(delegate (WheelWedgeInfo a, WheelWedgeInfo b) {
				if (a.type == b.type)
				{
					return a.value.CompareTo(b.value);
				}
				if (a.type == Telsavex.Dar2.GDS.WedgeType.WT_MONNEY && b.type != Telsavex.Dar2.GDS.WedgeType.WT_MONNEY)
				{
					return -1;
				}
				if (b.type == Telsavex.Dar2.GDS.WedgeType.WT_MONNEY && a.type != Telsavex.Dar2.GDS.WedgeType.WT_MONNEY)
				{
					return 1;
				}
				return a.type.CompareTo(b.type);
			});
		}

		/// <summary>
		/// Assigns indices to the sorted entries in sequence; calls past the end of the list are
		/// ignored.
		/// </summary>
		public void addLocalWedgeIndex(int idx)
		{
			if (this.sortingWedge.Count <= this.iLocalWedgeSetCount)
			{
				return;
			}
			this.sortingWedge[this.iLocalWedgeSetCount].iLocalWedgeIndex = idx;
			this.iLocalWedgeSetCount++;
		}

		public int getCount()
		{
			return this.sortingWedge.Count;
		}

		/// <summary>
		/// Returns the value of the first entry with that local index, or 0 when none matches.
		/// Entries never assigned an index keep index 0.
		/// </summary>
		public long getWedgeCoin(int iLocalIndex)
		{
			for (int i = 0; i < this.sortingWedge.Count; i++)
			{
				if (this.sortingWedge[i].iLocalWedgeIndex == iLocalIndex)
				{
					return this.sortingWedge[i].value;
				}
			}
			return 0L;
		}

		/// <summary>
		/// Money wedges must match both type and value, while other types match on type alone. When
		/// several wedges match, one of their local indices is chosen at random; -1 means no match.
		/// </summary>
		public int getIndex(Telsavex.Dar2.GDS.WedgeType type, long value)
		{
			List<int> list = new List<int>();
			for (int i = 0; i < this.sortingWedge.Count; i++)
			{
				bool flag = false;
				if (this.sortingWedge[i].type == type)
				{
					if (type == Telsavex.Dar2.GDS.WedgeType.WT_MONNEY)
					{
						flag = (this.sortingWedge[i].value == value);
					}
					else
					{
						flag = true;
					}
				}
				if (flag)
				{
					list.Add(this.sortingWedge[i].iLocalWedgeIndex);
				}
			}
			if (list.Count == 0)
			{
				return -1;
			}
			return list[UnityEngine.Random.Range(0, list.Count)];
		}
	}
}
