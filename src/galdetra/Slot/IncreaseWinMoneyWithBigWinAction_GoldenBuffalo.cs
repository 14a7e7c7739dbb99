/*
 * Adds sound to the base win-money increase. After the base update, the coin loop sound fades in
 * only when the current spin has at least one winning pay line; a null or empty winning list
 * leaves it silent.
 */
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class IncreaseWinMoneyWithBigWinAction_GoldenBuffalo : IncreaseWinMoneyWithBigWinAction
	{
		protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
		{
			SlotModel slotModel = dataBox.getData<SlotModel>();

			base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);


			SingleSpinResultInfo info = slotModel.spinResultMan.getCurrentSpin();
			if(info.payLineResult.lstWinningInfo != null && info.payLineResult.lstWinningInfo.Count > 0)
			{
				SoundManager.FadeInFX(AssetDefine.SFX_COIN_LOOP, 1.0f, 0.0f);
			}
		}
	}
}
