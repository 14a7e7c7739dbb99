/*
 * Turns a server spin answer into an ordered list of client spin results: one Normal result
 * carrying the jackpot type and prize, then one Freespin result for each free spin entry, in list
 * order. makeSingleSpinResult copies each entry's payline result and reel stop positions.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SingleSpinResultInfo_GoldenCrown : SingleSpinResultInfo
	{
		public SingleSpinResultInfo_GoldenCrown() : base()
		{
		}
	}

	public class SpinResultMan_GoldenCrown : SpinResultManForEachSlot<SingleSpinResultInfo_GoldenCrown, StartSpin_Ans_GoldenCrown>
	{
		// 생성자
		public SpinResultMan_GoldenCrown() : base()
		{
		}

		// 서버 스핀결과 응답패킷으로부터 클라이언트 스핀결과를 채워넣는 함수이다.
		override public void addResultFromSpinAnsPacket(StartSpin_Ans_GoldenCrown spinAnsResult)
		{
			SingleSpinResultInfo_GoldenCrown res = makeSingleSpinResult(spinAnsResult.normalSpinResult);
			res.eSpinMode = SpinMode.Normal;
			res.eJackpotType = spinAnsResult.normalSpinResult.eJackpotType;
			res.llJackpotPrize = spinAnsResult.normalSpinResult.llJackpotPrize;
			addSingleSpinResult(res);

			for (int i = 0; i < spinAnsResult.freeSpinResult.Count; ++i)
			{
				SingleSpinResultInfo_GoldenCrown freeRes = makeSingleSpinResult(spinAnsResult.freeSpinResult[i]);
				freeRes.eSpinMode = SpinMode.Freespin;

				// Free spin jackpot data is copied only when the first special symbol entry has a
				// count of exactly 10, and in that case the prize is also added to the result's
				// extra win money. With any other count, the free spin result carries no jackpot.
				if (spinAnsResult.freeSpinResult[i].clSpinResult.lstSpecialSymbolInfo != null
					&& spinAnsResult.freeSpinResult[i].clSpinResult.lstSpecialSymbolInfo.Count > 0
					&& spinAnsResult.freeSpinResult[i].clSpinResult.lstSpecialSymbolInfo[0].nCount == 10)
				{
					freeRes.eJackpotType = spinAnsResult.freeSpinResult[i].eJackpotType;
					freeRes.llJackpotPrize = spinAnsResult.freeSpinResult[i].llJackpotPrize;
					freeRes.addExtraWinMoney(spinAnsResult.freeSpinResult[i].llJackpotPrize);
				}

				addSingleSpinResult(freeRes);
			}
		}

		// 단일 클라이언트 스핀결과를 서버 스핀결과로부터 채워넣는 함수이다.
		protected SingleSpinResultInfo_GoldenCrown makeSingleSpinResult(GoldenCrownResult ResultAns)
		{
			SingleSpinResultInfo_GoldenCrown res = new SingleSpinResultInfo_GoldenCrown();

			res.payLineResult.set(ResultAns.clSpinResult);
			res.setReelStopPos(ResultAns.lstStopPosition);

			return res;
		}
	}
}
