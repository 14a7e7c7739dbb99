/*
 * Builds per-spin result records from a spin answer. addResultFromSpinAnsPacket queues the normal
 * result first, tagged Normal, then each free-spin result in answer order, tagged Freespin; an
 * answer with three free spins adds four entries. makeSingleSpinResult fills a fresh record's
 * payline result and reel stop positions from one result entry.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	/// <summary>
	/// 슬롯 스핀 한 번의 결과 정보
	/// </summary>
	public class SingleSpinResultInfo_AliceInWonderLand : SingleSpinResultInfo
	{
		
		public SingleSpinResultInfo_AliceInWonderLand() {}

	} // !public class SingleSpinResultInfo
 

	/// <summary>
	/// 슬롯 결과 세팅하는 부분
	/// </summary>
	public class SpinResultMan_AliceInWonderLand : SpinResultManForEachSlot<
		SingleSpinResultInfo_AliceInWonderLand, 
		Telsavex.Dar2.SlotMachine.StartSpin_Ans_AliceInWonderLand>
	{
 

		public override void addResultFromSpinAnsPacket(
			Telsavex.Dar2.SlotMachine.StartSpin_Ans_AliceInWonderLand spinAnsResult) 
		{			
			// add normal spin result
			SingleSpinResultInfo_AliceInWonderLand normalinfo = makeSingleSpinResult(
				spinAnsResult.normalSpinResult);
			normalinfo.eSpinMode = SpinMode.Normal;
			addSingleSpinResult( normalinfo );

			// An empty free-spin list leaves only the normal entry.
			for (int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
			{
				SingleSpinResultInfo_AliceInWonderLand spinresultinfo = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
				spinresultinfo.eSpinMode = SpinMode.Freespin;
				addSingleSpinResult( spinresultinfo );

			}
		}
		
		protected SingleSpinResultInfo_AliceInWonderLand makeSingleSpinResult(
			AliceInWonderLandResult AliceInWonderLandResultAns)
		{
			SingleSpinResultInfo_AliceInWonderLand info = new SingleSpinResultInfo_AliceInWonderLand();
			// Only payline wins and stop positions are set here; the caller assigns eSpinMode.
			info.payLineResult.set(AliceInWonderLandResultAns.clSpinResult);
			info.setReelStopPos(AliceInWonderLandResultAns.lstStopPosition);
			
			return info;
		}		
	}
}
