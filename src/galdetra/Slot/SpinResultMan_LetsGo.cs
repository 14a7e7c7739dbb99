/*
 * Turns a spin answer packet into per-spin result entries. The normal spin is added first, then
 * each free spin in list order, each carrying its pay lines, reel stops, wild reels, jackpot type,
 * prize and bonus.
 */
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot
{
	public class SpinResultMan_LetsGo : SpinResultManForEachSlot<SingleSpinResultInfo_LetsGo, StartSpin_Ans_LetsGo>
	{
		public override void addResultFromSpinAnsPacket(StartSpin_Ans_LetsGo spinAnsResult)
		{
			SingleSpinResultInfo_LetsGo info = new SingleSpinResultInfo_LetsGo();

			info.payLineResult.set(spinAnsResult.normalSpinResult.clSpinResult);
			info.setReelStopPos(spinAnsResult.normalSpinResult.lstStopPosition);
			info.eSpinMode = SpinMode.Normal;
			info.nRespinCount = 0;
			info.lstWildReel = spinAnsResult.normalSpinResult.lstWildReel;
			info.eJackpotType = spinAnsResult.normalSpinResult.eJackpotType;
			info.llJackpotPrize = spinAnsResult.normalSpinResult.llJackpotPrize;
			// JackPotController_LetsGo divides this bonus by the total bet to plan its bonus
			// stops.
			info.JackpotBonus = spinAnsResult.normalSpinResult.llJackpotGameBonus;
			addSingleSpinResult(info);

			// A null or empty free-spin list adds nothing beyond the normal spin.
			if (spinAnsResult.freeSpinResult != null && spinAnsResult.freeSpinResult.Count > 0)
			{
				for (int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
				{
					SingleSpinResultInfo_LetsGo infoFreeSpin = new SingleSpinResultInfo_LetsGo();

					infoFreeSpin.payLineResult.set(spinAnsResult.freeSpinResult[i].clSpinResult);
					infoFreeSpin.setReelStopPos(spinAnsResult.freeSpinResult[i].lstStopPosition);
					infoFreeSpin.eSpinMode = SpinMode.Freespin;
					infoFreeSpin.nRespinCount = 0;
					infoFreeSpin.lstWildReel = spinAnsResult.freeSpinResult[i].lstWildReel;
					infoFreeSpin.eJackpotType = spinAnsResult.freeSpinResult[i].eJackpotType;
					infoFreeSpin.llJackpotPrize = spinAnsResult.freeSpinResult[i].llJackpotPrize;
					infoFreeSpin.JackpotBonus = spinAnsResult.freeSpinResult[i].llJackpotGameBonus;
					addSingleSpinResult(infoFreeSpin);
				}
			}
		}
		protected SingleSpinResultInfo_LetsGo makeSingleSpinResult(LetsGoResult WantedWildResultAns)
		{
			SingleSpinResultInfo_LetsGo info = new SingleSpinResultInfo_LetsGo();
			return info;
		}
	}
}
