/*
 * Plays the end-of-bonus sequence and totals the bonus win. onEnter fades the music. If the model
 * holds a jackpot prize, the jackpot popup FSM runs first, and the 2 second and 5.5 second line
 * effect timers start only when that FSM finishes. Symbol_Event walks the sticky layer column by
 * column and schedules one staggered reveal for each BONUS1 symbol. Each reveal adds that symbol's
 * pay to a shared total. A last timer stores that total plus the jackpot prize as the bonus money
 * and finishes the action.
 */
using DG.Tweening;
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class BonusSpinEffectAction_RichCatch : BonusSpinEffectAction
	{
		/// <summary>
		/// These three fields are cached in onEnter because Symbol_Event runs later, from a delayed
		/// callback.
		/// </summary>
		protected SlotModel_RichCatch m_model;
		protected SlotUI_RichCatch s;
		protected SlotMachine m_machine;
		public BonusSpinEffectAction_RichCatch()
		{

		}

		protected override void onEnter()
		{
			m_model = dataBox.getData<SlotModel_RichCatch>();
			s = dataBox.getData<SlotUI_RichCatch>();
			m_machine = s.machine;

			SlotFramework.SoundManager.FadeOutBGM(1f);
			SlotFramework.SoundManager.PlayFX("end", false, false);

			// With a positive prize, the light line effect is chained behind the jackpot popup's
			// FSM_FINISHED event instead of starting from entry.
			if (m_model.jackpotPrize > 0)
			{

				DOVirtual.DelayedCall(1.5f, delegate ()
			   {
				   RunActionFSM<PopupJackpotResultAction_RichCatch> action = JobMaker.createFSM<RunActionFSM<PopupJackpotResultAction_RichCatch>>();
				   action.setDataBox(dataBox);
				   action.startFSM();
				   action.endFSM.addEventListener(galdetra.LanleRex.JMEvent.FSM_FINISHED, (galdetra.LanleRex.EventArg arg) =>
				   {
													DOVirtual.DelayedCall(2, delegate ()
														{
															SlotFramework.SoundManager.PlayFX("startlight", false, false);
															s.slotbackChange.BoomLineEffect(true);
														}, true);

													DOVirtual.DelayedCall(5.5f, delegate ()
													{
														s.slotbackChange.BoomLineEffect(false);
														Symbol_Event();
                                   } , true);
				   }
				   );

			   }, true);
			}
			else
			{

				// No jackpot: the line effect turns on at 2 seconds and off at 5.5 seconds, and
				// then the symbol reveal starts.
				DOVirtual.DelayedCall(2, delegate ()
			   {
			   	   	SlotFramework.SoundManager.PlayFX("startlight", false, false);
				   s.slotbackChange.BoomLineEffect(true);
			   }, true);

				DOVirtual.DelayedCall(5.5f, delegate ()
			  {
			   	s.slotbackChange.BoomLineEffect(false);
				   Symbol_Event();
			  }, true);
			}


		}



		private void Symbol_Event()
		{
			m_machine.makeAllSymbolsDimmed();
			s.slotbackChange.Set_BoomCatchMoney(0);
			s.slotbackChange.Set_remainonoff(false);
			s.slotbackChange.Set_BoomCatchResut(true);

			// Shared by every reveal callback below; the callbacks add to it only when they fire,
			// so the final timer sees the full sum.
			long getmoney = 0;

			int count = 0;
			int jackpotcnt = 0;

			for (int col = 0; col < m_machine.reelCount; col++)
			{
				for (var row = 0; row < m_machine.reelRowCount; row++)
				{
					// Copies for the closure: a for-loop variable is shared across iterations, so
					// without them the delayed callback would read the finished loop values.
					int numb = row;
					int colb = col;
					Symbol sym = s.stopMachine.stickySymbolLayer.getStickySymbol(colb, numb);
					if (sym != null && sym.symbolData.id == SlotFramework.SymbolDefine.BONUS1)
					{
						// Start delay is 1.5 s per earlier BONUS1 plus 3 s per earlier jackpot
						// symbol, e.g. the third symbol after one jackpot symbol fires at 1.5*2 +
						// 3*1 = 6 s.
						DOVirtual.DelayedCall(1.5f * count + 3.0f * jackpotcnt, delegate ()
					   {
						   int lightingsound = SlotFramework.RandomUtil.numberBetween(0, 2);
						   if (lightingsound == 0)
						   {
							   SlotFramework.SoundManager.PlayFX("lighting1", false, false);
						   }
						   else if (lightingsound == 1)
						   {
							   SlotFramework.SoundManager.PlayFX("lighting2", false, false);
						   }
						   else if (lightingsound == 2)
						   {
							   SlotFramework.SoundManager.PlayFX("lighting3", false, false);
						   }

						   // Cell index is row plus column times 3 for the 3-row layout: column 2,
						   // row 1 gives 7.
						   s.slotbackChange.Set_SymbolLighting(numb + colb * 3);

						   // A non-zero nParam2 marks a jackpot symbol (SlotBackupAction_RichCatch
						   // writes the type there and the prize into llParam3); 300, 200 and 100
						   // light indices 0, 1 and 2, and any other value lights none.
						   if (sym.symbolData.nParam2 != 0)
						   {
							   int jackpotindex = 0;
							   if (sym.symbolData.nParam2 == 300)
							   {
								   jackpotindex = 0;
								   s.slotbackChange.Set_JackPotLighting(jackpotindex);
							   }
							   else if (sym.symbolData.nParam2 == 200)
							   {
								   jackpotindex = 1;
								   s.slotbackChange.Set_JackPotLighting(jackpotindex);
							   }
							   else if (sym.symbolData.nParam2 == 100)
							   {
								   jackpotindex = 2;
								   s.slotbackChange.Set_JackPotLighting(jackpotindex);
							   }

							   getmoney += sym.symbolData.llParam3 ;

							   long jackpotmoney = sym.symbolData.llParam3 ;
							   int index = jackpotindex;
							   DOVirtual.DelayedCall(0.5f, delegate ()
						   {
							   s.slotbackChange.Set_JackPotPopup(index, jackpotmoney);

						   }, true);

							   // Snapshot of the running total, so the money display 3.5 s later
							   // shows the sum up to this symbol, not a later value.
							   long money = getmoney;
							   DOVirtual.DelayedCall(3.5f, delegate ()
						   {
							   s.slotbackChange.Set_BoomCatchMoney(money);
						   }, true);
						   }
						   else
						   {
                           	// A regular symbol pays total bet times its nParam1 multiplier, e.g.
                           	// bet 100 with multiplier 5 adds 500.
                           	getmoney += SlotFramework.MachineStatus.currentTotalBet * sym.symbolData.nParam1;

							long money = getmoney;
							DOVirtual.DelayedCall(0.5f, delegate ()
							{
								s.slotbackChange.Set_BoomCatchMoney(money);
							}, true);
						   }

						 }, true);

						// These counters advance at scheduling time, which sets the start delay of
						// each later symbol.
						if (sym.symbolData.nParam2 != 0)
						{
							jackpotcnt++;
						}
						count++;
					}
				}
			}

			
			SlotModel_RichCatch model = dataBox.getData<SlotModel_RichCatch>();

			// Fires 1.5 s after the last reveal's start slot, e.g. 4 symbols with 1 jackpot symbol
			// ends at 1.5*4 + 3*1 + 1.5 = 10.5 s.
			DOVirtual.DelayedCall(1.5f * count + 3 * jackpotcnt + 1.5f, delegate ()
			{
				s.slotbackChange.Set_BoomCatchResut(false);
				model.m_bonusgamemoney = getmoney + m_model.jackpotPrize;
				finish();
			}, true);

		}
	}
}
