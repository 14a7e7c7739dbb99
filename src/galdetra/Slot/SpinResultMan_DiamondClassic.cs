/*
 * Turns DiamondClassic spin answers into result entries. Each answer yields one Normal-mode result
 * with its pay line data, stop positions and jackpot fields, and that result is then added to the
 * manager.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SpinResultMan_DiamondClassic : SpinResultManForEachSlot<SingleSpinResultInfo_DiamondClassic, StartSpin_Ans_DiamondClassic>
	{
		public override void addResultFromSpinAnsPacket(StartSpin_Ans_DiamondClassic spinAnsResult)
		{
			SingleSpinResultInfo_DiamondClassic	singleResult	= makeSingleSpinResult(spinAnsResult.normalSpinResult);
		
			singleResult.eSpinMode		= SpinMode.Normal;
		
			addSingleSpinResult(singleResult);
		}

		protected SingleSpinResultInfo_DiamondClassic makeSingleSpinResult(DiamondClassicResult ResultAns)
		{
			SingleSpinResultInfo_DiamondClassic	singleResult	= new SingleSpinResultInfo_DiamondClassic();

			// Only the first entry of lstSpinResult is read; if it is empty, the [0] access
			// throws.
			singleResult.payLineResult.set(ResultAns.lstSpinResult[0]);
			singleResult.setReelStopPos(ResultAns.lstStopPosition);

			singleResult.eJackpotType	= ResultAns.eJackpotType;
			singleResult.llJackpotPrize	= ResultAns.llJackpotPrize;

			return singleResult;
		}
	}
}
