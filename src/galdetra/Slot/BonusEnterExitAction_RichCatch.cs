/*
 * Runs the switch into and out of this slot's bonus mode. On entry with the model's bonus flag
 * unset, a hit sound plays, then after 3 seconds the start popup opens, and onEnterBonusMode runs
 * from the popup's callback. With the flag set, the normal slot type first counts this spin's line
 * and screen win up on the bottom display, and bonus mode starts at once. Entering bonus mode dims
 * symbols, turns BONUS1 symbols sticky, switches the backdrop, reel and fast button, shows the
 * collected count and starts bonus music. Leaving reverses these UI changes, clears sticky symbols
 * and resets the bonus money before the base exit runs.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
	public class BonusEnterExitAction_RichCatch : BonusEnterExitAction
	{
		/// <summary>
		/// Assigned at the start of onEnter; onEnterBonusMode reads it, so that method relies on
		/// onEnter having run first.
		/// </summary>
		private SlotUI_RichCatch mui;
		public BonusEnterExitAction_RichCatch(bool bEnterMode)
			: base(bEnterMode)
		{
		}

		protected override void onEnter()
		{
			mui = dataBox.getData<SlotUI_RichCatch>();

			if (m_bEnterMode)
			{
				SlotModel_RichCatch slotModel = dataBox.getData<SlotModel_RichCatch>();

				// Flag unset: the staged entry runs as hit sound, a 3 second wait, popup sound,
				// start popup, and then onEnterBonusMode only after the popup calls back.
				if (!slotModel.m_isbounsgame)
				{
					SlotFramework.SoundManager.PlayFX("bhit", false, false);
					
					DOVirtual.DelayedCall(3.0f, delegate ()
					{
						SlotFramework.SoundManager.PlayFX("popupstart", false, false);
						mui.slotbackChange.Set_BonusPopup(0, 0, 0, 0, delegate
						{
							onEnterBonusMode();
						});
					}, true);
				}
				else
				{
					
					SlotModel_RichCatch data = dataBox.getData<SlotModel_RichCatch>();
					// Flag set: only the normal slot type adds this spin's line win plus screen
					// win to the bottom win display before the mode starts.
					if (mui.slotType == SlotUIType.Normal)
					{
						mui.incAniBottomWinMoney (data.spinResultMan.getCurrentSpin().llLineHitWinMoney + data.spinResultMan.getCurrentSpin().llScreenHitWinMoney, 0, null);
					}
					onEnterBonusMode();
				}
			}
			else
			{
				onExitBonusMode();
			}
		}

		protected override void onEnterBonusMode()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			SlotModel_RichCatch slotModel = dataBox.getData<SlotModel_RichCatch>();
			int symbolCount = 0;

			if (slotUI != null)
			{
				slotUI.stopMachine.stopAllSymbolAni();
				slotUI.machine.makeAllSymbolsDimmed();
				slotUI.stopMachine.muteSpinStartSound(true);


				// Sticky conversion happens only on the unset-flag path; on the other path
				// symbolCount stays 0, so the END_BONUS_GAME branch below is not taken.
				if (!slotModel.m_isbounsgame)
				{
					Symbol[] symbols = slotUI.stopMachine.makeSymbolsSticky(new int[] { SlotFramework.SymbolDefine.BONUS1 });
					

					if (symbols != null)
					{
						for (int i = 0; i < symbols.Length; i++)
						{
							Symbol_B1_RichCatch b1 = symbols[i].gameObject.GetComponent<Symbol_B1_RichCatch>();
							if (b1 != null)
							{
								b1.SetStickyEffect();
							}


						}

					}
					symbolCount = symbols != null ? symbols.Length : 0;
				}

				SlotFramework.MachineStatus.bBonusMode = true;
				mui.slotbackChange.Set_remainonoff(true);
				SlotFramework.SoundManager.PlayFX("count", false, false);

				mui.slotbackChange.Set_BoomCatchReel(true);
				mui.slotbackChange.Set_BoomCatchSlotBack(true);
				slotUI.bottomUI.setFastButtonOnOff(false);

			}

			SlotModel_RichCatch model = dataBox.getData<SlotModel_RichCatch>();

			SetBottomText();

			SlotFramework.SoundManager.PlayBGM(AssetDefine.BGM_BONUSGAME, true);

			// 15 matches the 5 reels by 3 rows that CreateSlotMachineAction_RichCatch builds, so a
			// board made fully sticky here raises END_BONUS_GAME at once; any smaller count
			// finishes after 2 seconds.
			if (symbolCount >= 15)
			{
				triggerEvent(SlotEvent.END_BONUS_GAME);
			}
			else
			{
				DOVirtual.DelayedCall(2.0f, delegate ()
				{
					finish();
				}, true);
			}
		}

		protected override void onExitBonusMode()
		{ 
			SlotUI_RichCatch mui = dataBox.getData<SlotUI_RichCatch>();
			if (mui != null)
			{
				mui.slotbackChange.Set_BoomCatchReel(false);
				mui.slotbackChange.Set_BoomCatchSlotBack(false);

				mui.bottomUI.setFastButtonOnOff(true);
				mui.machine.clearAllStickySymbols();
				mui.stopMachine.muteSpinStartSound(false);
			}
			SlotFramework.MachineStatus.bBonusMode = false;

			SlotModel_RichCatch slotModel = dataBox.getData<SlotModel_RichCatch>();
			if (slotModel != null)
			{
				// Bonus money starts again from 0; IncreaseWinMoneyAction_RichCatch and
				// BonusSpinEffectAction_RichCatch add to it during the next bonus.
				slotModel.m_bonusgamemoney = 0;
			}

			// The as-cast gives null for any other machine type, and then the B1 mask is not
			// cleared.
			Machine_RichCatch mcRichCatch = mui.stopMachine as Machine_RichCatch;
			if (mcRichCatch != null)
			{
				mcRichCatch.clearB1Mask();
			}

			base.onExitBonusMode();
		}

		/// <summary>
		/// Writes the sticky layer's count into the bottom notice text, for example "7 BOOM COINS
		/// COLLECTED"; MakeBonusStickyAction_RichCatch uses the same text.
		/// </summary>
		protected virtual void SetBottomText()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			SlotModel slotModel = dataBox.getData<SlotModel>();

			int symcount = slotUI.stopMachine.stickySymbolLayer.countAllStickySymobls();

			slotUI.bottomUI.getUI_NoticeText().text = symcount.ToString() + " BOOM COINS COLLECTED";

		}
		
	}

}
