/*
 * Turns a spin answer packet into the ordered queue of single spin results: one per normal spin
 * result, in packet order, followed by all free-spin results.
 */
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SpinResultMan_PiggyBlast : SpinResultManForEachSlot<SingleSpinResultInfo_PiggyBlast, StartSpin_Ans_PiggyBlast>
	{	
		public SpinResultMan_PiggyBlast() {
		}
		
		/// <summary>
		/// nRespinCount is the position in the normal list, so 3 normal results get 0, 1 and 2, and
		/// SpinAction_PiggyBlast treats every result after the first as a respin. If the normal
		/// list is empty the loop never runs, so no free-spin results are queued either.
		/// </summary>
		public override void addResultFromSpinAnsPacket ( StartSpin_Ans_PiggyBlast spinAnsResult ) {
			for (int i = 0; i < spinAnsResult.normalSpinResult.spinResult.Count; i++)
			{
				SingleSpinResultInfo_PiggyBlast newResult = new SingleSpinResultInfo_PiggyBlast();
				newResult.payLineResult.set( spinAnsResult.normalSpinResult.spinResult[i].lstSpinResult );
				newResult.setReelStopPos( spinAnsResult.normalSpinResult.spinResult[i].lstStopPositionList.lstStopPosition );
				newResult.eSpinMode = SpinMode.Normal;
				newResult.nRespinCount = i;
				newResult.eJackpotType = spinAnsResult.normalSpinResult.spinResult[i].eJackpotType;
				newResult.llJackpotPrize = spinAnsResult.normalSpinResult.spinResult[i].llJackpotPrize;
				
				addSingleSpinResult( newResult );

				// The free spin results are added only once, after the last normal result. Each
				// free spin result also adds its jackpot prize as extra win money.
				if(spinAnsResult.freespinResult != null && i == spinAnsResult.normalSpinResult.spinResult.Count - 1){
					for (int j = 0; j < spinAnsResult.freespinResult.Count; j++) {
						for( int k = 0; k < spinAnsResult.freespinResult[j].spinResult.Count; k++){
							SingleSpinResultInfo_PiggyBlast ffresult = new SingleSpinResultInfo_PiggyBlast();
							ffresult.payLineResult.set( spinAnsResult.freespinResult[j].spinResult[k].lstSpinResult );
							ffresult.setReelStopPos( spinAnsResult.freespinResult[j].spinResult[k].lstStopPositionList.lstStopPosition );
							ffresult.eSpinMode = SpinMode.Freespin;
							// k restarts at 0 for each free-spin group, so the first spin of each
							// group is not counted as a respin.
							ffresult.nRespinCount = k;
							ffresult.eJackpotType = spinAnsResult.freespinResult[j].spinResult[k].eJackpotType;
							ffresult.llJackpotPrize = spinAnsResult.freespinResult[j].spinResult[k].llJackpotPrize;
							ffresult.addExtraWinMoney(spinAnsResult.freespinResult[j].spinResult[k].llJackpotPrize);
							
							addSingleSpinResult( ffresult );
						}
					}
				}
			}
		}
		
	}
}
