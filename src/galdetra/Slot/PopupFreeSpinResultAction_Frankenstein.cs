/*
 * Wraps the free-spin result popup with a wheel bonus when the current spin has a multiplier above
 * 0; otherwise the base popup runs directly.
 */
using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;
using System;

namespace galdetra.Slot
{
	public class PopupFreeSpinResultAction_Frankenstein : PopupFreeSpinResultAction
	{
		protected override void onEnter() {
			SlotModel_Frankenstein slotModel = dataBox.getData<SlotModel_Frankenstein>();
			SlotUI_Frankenstein slotData = dataBox.getData<SlotUI_Frankenstein>();
			SingleSpinResultInfo_Frankenstein curspin = slotModel.spinResultMan.getCurrentSpin();

			if (curspin.freespinmulit > 0)
			{
				SoundManager.PlayFX("wheelpopup", false, false);

				// Free-spin winnings alone, e.g. bottom win 500 minus stored 100 gives 400.
				long freespin_money = slotData.getBottomWinMoney() - slotModel.beforefreespin_money;

				DOVirtual.DelayedCall(4.0f, () => { });

				DOVirtual.DelayedCall(2.5f, () =>
				{
					slotData.m_bonusgameController.Play_BonusGame(GetWheelindex(curspin.freespinmulit), curspin.freespinmulit, freespin_money, () =>
						{
							// Raises the bottom win so it ends at winnings times multiplier plus
							// the stored amount: 400 × 3 + 100 = 1300, an increase of 800 from 500
							// over 2.0 s; multiplier 1 keeps the bottom win.
							if (curspin.freespinmulit > 1)
							{
                                long changeMoney = slotData.getBottomWinMoney();
								slotData.incAniBottomWinMoney (freespin_money * curspin.freespinmulit + slotModel.beforefreespin_money - changeMoney, 2.0f, () =>
									{
										base.onEnter();
									});
							}
							else
							{
								base.onEnter();
							}
						});
				});
			}
			else
			{
				base.onEnter();
			}
		}

		/// <summary>
		/// Picks a wheel slot for a multiplier: 1, 2 and 3 choose randomly from their arrays, the
		/// int Range upper bound being exclusive, 4 gives 9, 8 gives 0, others -1.
		/// </summary>
		int GetWheelindex(int num)
		{
			int[] money1 = new int[] { 1, 4, 10, 15 };
			int[] money2 = new int[] { 2, 5, 6, 8, 11, 12, 14 };
			int[] money3 = new int[] { 3, 7, 13 };

			int wheelIndex = -1;

			switch (num)
			{
				case 1: wheelIndex = money1[UnityEngine.Random.Range(0, 4)]; break;
				case 2: wheelIndex = money2[UnityEngine.Random.Range(0, 7)]; break;
				case 3: wheelIndex = money3[UnityEngine.Random.Range(0, 3)]; break;
				case 4: wheelIndex = 9; break;
				case 8: wheelIndex = 0; break;
                default: break;
			}

			return wheelIndex;
		}
	}
}
