/*
 * Local copy of one server promotion together with the server time it was stored, used to count
 * down its wait time.
 */
using SlotFramework;

using Telsavex.Dar2.SlotMachine;
using Telsavex.Dar2.GDS;
namespace galdetra.Slot {
	public class PromoInfo {
		public string key;

		public int val1;
		public int val2;
		public int val3;
		public long val4;

		public float resultMultiplier;

		// bonus
		public long bonusMoney;
		public int waitTimeInSec;

		// mission plier info
		public float levelBoomPlier;
		public float vipBoomPlier;

		public long timeStamp;

		//----------------------------------------------------------------------------------------------------
		public PromoInfo() {}

		public void set(PromotionInfo info, long _timeStamp = 0) {
			key				= info.key;
			val1			= info.val1;
			val2			= info.val2;
			val3			= info.val3;
			val4			= info.val4;

			resultMultiplier = info.resultMultiplier;
			waitTimeInSec	= info.waitTimeInSec;
			bonusMoney		= info.bonusMoney;
			levelBoomPlier	= info.levelBoomPlier;
			vipBoomPlier	= info.vipBoomPlier;

			// A zero timestamp means the current server time is used; setPromoList passes one
			// shared time for a whole list.
			if (_timeStamp == 0) {
				timeStamp = TimeUtil.getServerTimeStamp();
			} else {
				timeStamp = _timeStamp;
			}
		}

		// result : second
		public int getRemainSec() {
			// Seconds left: a 3600-second wait stored 600 seconds ago gives 3000. The result goes
			// negative once the wait has passed.
			int passTime = (int)(TimeUtil.getServerTimeStamp() - timeStamp);
			return (waitTimeInSec - passTime);
		}

		public void makeExpired() {
			// With zero wait, getRemainSec returns zero or less from now on.
			waitTimeInSec = 0;
		}

	}
}
