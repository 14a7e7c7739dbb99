/*
 * Holds the state of a five-day reward event: a received flag for each day, the coin amount for
 * each day, and the event end time, checked against the server clock.
 */
using System;
using System.Collections.Generic;

using SlotFramework;

using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
	public class FDMInfo
	{
		// Day
		public bool day1Recv = false;
		public bool day2Recv = false;
		public bool day3Recv = false;
		public bool day4Recv = false;
		public bool day5Recv = false;

		// 드랍됬을때 양
		public List<long> rewardCoin = null;

		// 이벤트 끝날 때 Stamp
		public long tEndTime = 0;

		public int nowDay = 0;
		public FDMInfo() {}

		//----------------------------------------------------------------------------------------------------
		public long getRewardBaseCoin(int nDay) {
			if (rewardCoin == null) { return 0; }

			// Days are 1-based: day 1 reads rewardCoin[0]. A day outside the list, or a null list,
			// yields 0.
			int index = nDay - 1;
			if (index >= 0 && index < rewardCoin.Count) {
				return rewardCoin[index];
			}

			return 0;
		}

		public bool isDayRecv(int nDay) {
			// Only days 1 to 5 map to flags; any other day reports not received.
			if (nDay == 1) { return day1Recv; }
			if (nDay == 2) { return day2Recv; }
			if (nDay == 3) { return day3Recv; }
			if (nDay == 4) { return day4Recv; }
			if (nDay == 5) { return day5Recv; }

			return false;
		}
		//----------------------------------------------------------------------------------------------------
		public bool isEvtEnd() {
			// An end time of 0 means none is set, so the event never counts as ended and
			// getTotalRemain returns 0.
			if (tEndTime == 0L) { return false; }
			return (TimeUtil.getServerTimeStamp() >= tEndTime);
		}

		//----------------------------------------------------------------------------------------------------
		public long getTotalRemain() {
			if (tEndTime == 0L) { return 0L; }
			// The result goes negative once the server time passes tEndTime.
			return (tEndTime - TimeUtil.getServerTimeStamp());
		}
	}
}
