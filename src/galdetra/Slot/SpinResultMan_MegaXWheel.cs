/*
 * Turns a MegaXWheel spin answer into queued results: the normal spin first, then each free spin
 * in order.
 */
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SpinResultMan_MegaXWheel : SpinResultManForEachSlot<SingleSpinResultInfo_MegaXWheel, StartSpin_Ans_MegaXWheel>
	{
		public SpinResultMan_MegaXWheel() : base()
		{

		}

		/// <summary>
		/// Every entry gets the same freespinMultiplier; an answer with three free spins adds four
		/// entries, one Normal then three Freespin.
		/// </summary>
		public override void addResultFromSpinAnsPacket(StartSpin_Ans_MegaXWheel spinAnsResult)
		{
			SingleSpinResultInfo_MegaXWheel normalSpinResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
			normalSpinResult.eSpinMode = SpinMode.Normal;
			normalSpinResult.freespinmulit = spinAnsResult.freespinMultiplier;
			addSingleSpinResult(normalSpinResult);

			for(int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
			{
				SingleSpinResultInfo_MegaXWheel freeSpinResult = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);

				freeSpinResult.eSpinMode = SpinMode.Freespin;
				freeSpinResult.freespinmulit = spinAnsResult.freespinMultiplier;
				addSingleSpinResult(freeSpinResult);
			}
		}

		/// <summary>
		/// Copies only the pay-line result and reel stop positions; mode and multiplier are set by
		/// the caller.
		/// </summary>
		protected SingleSpinResultInfo_MegaXWheel makeSingleSpinResult(MegaXWheelResult ResultAns)
		{
			SingleSpinResultInfo_MegaXWheel result = new SingleSpinResultInfo_MegaXWheel();
			result.payLineResult.set(ResultAns.clSpinResult);
			result.setReelStopPos(ResultAns.lstStopPosition);
			return result;
		}
	}
}
