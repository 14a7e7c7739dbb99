/*
 * Shared data-box record holding a received promotion and a total collected coin amount.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class BonusData : IJMData
	{
		public Telsavex.Dar2.GDS.PromotionInfo receivedPromoInfo;
		public long totalCollectCoin;
	}
}
