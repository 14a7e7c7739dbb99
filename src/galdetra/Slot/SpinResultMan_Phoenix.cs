/*
 * Converts a spin answer into ordered results. The normal spin comes first, marked Normal. Each
 * free spin follows in server order, marked Freespin and carrying its special symbol positions as
 * W2symbollist. Normal results keep W2symbollist null, which SpinAction_Phoenix checks before use.
 */
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;

using SlotFramework;

namespace galdetra.Slot
{
	public class SingleSpinResultInfo_Phoenix : SingleSpinResultInfo
	{
		/// <summary>
		/// Cells of the special symbols for a free spin; null for the normal spin.
		/// </summary>
		public List<_CellInfo> W2symbollist;

		public SingleSpinResultInfo_Phoenix()
		{

		}

	}

	public class SpinResultMan_Phoenix : SpinResultManForEachSlot<SingleSpinResultInfo_Phoenix, StartSpin_Ans_Phoenix>
	{
		public SpinResultMan_Phoenix()
		{
		}

		public override void addResultFromSpinAnsPacket(StartSpin_Ans_Phoenix spinAnsResult)
		{
			SingleSpinResultInfo_Phoenix singleResult = makeSingleSpinResult(spinAnsResult.normalSpinResult);
			singleResult.eSpinMode = SpinMode.Normal;
			addSingleSpinResult(singleResult);

			//FREESPIN書き込み
			for(int i =0; i < spinAnsResult.freeSpinResult.Count; ++i)
			{
				singleResult		= makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
				singleResult.eSpinMode = SpinMode.Freespin;	

				// spin result
				singleResult.W2symbollist = spinAnsResult.freeSpinResult[i].lstSpecialSymbolPosition;

				addSingleSpinResult(singleResult);
			}
		}

		/// <summary>
		/// Copies only the line result and the reel stop positions; the caller sets the spin mode
		/// and the W2 cells.
		/// </summary>
		protected SingleSpinResultInfo_Phoenix makeSingleSpinResult( Telsavex.Dar2.SlotMachine.PhoenixResult PhoenixResultAns  )
		{
			SingleSpinResultInfo_Phoenix singleResult = new SingleSpinResultInfo_Phoenix();

			// line result
			singleResult.payLineResult.set( PhoenixResultAns.clSpinResult );

			// spin result
			singleResult.setReelStopPos( PhoenixResultAns.lstStopPosition );

			return singleResult;

		}
	}
}
