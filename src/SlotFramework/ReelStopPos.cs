/*
 * An ordered list of stop positions, one per reel and indexed by reel, where out-of-range indexes
 * throw as on List. Zero is created lazily as a single shared instance of ten zeros.
 */
using System.Collections.Generic;

namespace SlotFramework
{
	public class ReelStopPos
	{
		static ReelStopPos zeroStopPos;
		
		private List<int> l;
		
		public ReelStopPos()
		{
			l = new List<int>();
		}
		
		public static ReelStopPos Zero
		{
			get
			{
				// The instance is shared by every caller, so a write through Zero changes it for
				// all of them.
				if(zeroStopPos == null)
				{
					zeroStopPos = new ReelStopPos();
					for(int i=0; i<10 ; ++i)
						zeroStopPos.Add(0);
				}
				return zeroStopPos;
			}
		}
		
		public int Count
		{
			get { return l.Count;}
		}
		
		public void Add(int a)
		{
			l.Add(a);
		}
		
		public int this[int key]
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
	
		public void Clear()
		{
			l.Clear ();
		}

		public int getStopPosAtReel(int iReelIndex)
		{
			return l[iReelIndex];
		}
	}
}
