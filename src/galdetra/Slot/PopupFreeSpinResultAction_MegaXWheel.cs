/*
 * When the current spin has a multiplier above zero, it shows the wheel popup, runs the bonus
 * wheel and scales the free-spin winnings before continuing with the base result popup; with no
 * multiplier it goes straight to the base.
 */
using UnityEngine;
using DG.Tweening;
using galdetra;
using SlotFramework;
using System;

namespace galdetra.Slot
{
	public class PopupFreeSpinResultAction_MegaXWheel : PopupFreeSpinResultAction
	{

		public PopupFreeSpinResultAction_MegaXWheel() : base()
		{

		}

		protected override void onEnter()
		{
			SlotModel_MegaXWheel slotModel = dataBox.getData<SlotModel_MegaXWheel>();
			SlotUI_MegaXWheel slotData = dataBox.getData<SlotUI_MegaXWheel>();
			SingleSpinResultInfo_MegaXWheel curspin = slotModel.spinResultMan.getCurrentSpin();
			if(curspin.freespinmulit>0){
				slotData.m_slotback_change.Set_PopUp(true);
				slotData.m_slotback_change.SetWheel(true);
				SoundManager.PlayFX("wheelpopup");
				// Free-spin winnings only: with beforefreespin_money 100 and a bottom total of
				// 600, freespin_money is 500.
				long freespin_money = slotData.getBottomWinMoney()-slotModel.beforefreespin_money;
				
				DOVirtual.DelayedCall(4.0f, () => 
					{ 
						slotData.m_slotback_change.Set_PopUp(false);
					});
				DOVirtual.DelayedCall(2.5f, () => 
				{ 
					slotData.m_bonusgameController.Play_BonusGame(GetWheelindex(curspin.freespinmulit), curspin.freespinmulit, freespin_money, () => 
					{
						if(curspin.freespinmulit>1){
							long beforemoney = slotData.getBottomWinMoney();
							// The increment lifts the total to freespin_money × multiplier +
							// beforefreespin_money: with multiplier 3 that is 1600, so 1000 is
							// added to 600.
							slotData.incAniBottomWinMoney(freespin_money*curspin.freespinmulit+slotModel.beforefreespin_money-beforemoney, 2.0f, () => 
							{
								base.onEnter();
							});	
						}else{
							base.onEnter();
						}
						
					});
				});
				
			}else{
				base.onEnter();	
			}
		}

		/// <summary>
		/// Picks a wheel segment for the multiplier, at random where several are listed; 4 and 8
		/// have one segment each, and other values give -1.
		/// </summary>
		private int GetWheelindex(int num){
			int[] arraybeating8 = new int[]{1,4,10,15};
			int[] arraybeating3 = new int[]{2,5,6,8,11,12,14};
			int[] arraybeating2 = new int[]{3,7,13};

			int idx = -1;
			
			switch(num){
				case 1: idx = arraybeating8[UnityEngine.Random.Range(0,4)]; break;
				case 2: idx = arraybeating3[UnityEngine.Random.Range(0,7)]; break;
				case 3: idx = arraybeating2[UnityEngine.Random.Range(0,3)]; break;
				case 4: idx = 9; break;
				case 8: idx = 0; break;
			}

			return idx;
		}
		
	}
}
