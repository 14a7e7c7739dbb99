/*
 * Counts up a spin's win. When the win-to-total-bet ratio reaches a big-win tier, it plays the
 * big-win effect and finishes only through that effect's end callback. m_bDoDotFinish marks that
 * case, so the base count-up completion cannot finish the action early; onExit and reset clear the
 * flag. For a jackpot final add, the tier check uses the final money minus the jackpot money,
 * while the effect keeps the tier of the full amount.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using System;

namespace galdetra.Slot
{
    public class IncreaseWinMoneyWithBigWinAction_MisticCube : IncreaseWinMoneyAction
	{
		/// <summary>
		/// True while the big-win effect is responsible for finishing the action.
		/// </summary>
		protected bool m_bDoDotFinish = false;
		protected BigWinType eWinType;
        /// <summary>
        /// Holds the tier of the full amount while eWinType is recomputed for the jackpot final-add
        /// case.
        /// </summary>
        protected BigWinType eWinType2;

		public IncreaseWinMoneyWithBigWinAction_MisticCube() { }

		protected override void onExit()
		{
			m_bDoDotFinish = false;

			// Zeroing the duration before onExitEffect means a second onExit skips the effect.
			if (m_fTotalDuration > 0)
			{
				m_fTotalDuration = 0.0f;
				onExitEffect();
			}
		}

        public override void reset()
        {
            m_bDoDotFinish = false;
            base.reset();
        }

        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            m_bDoDotFinish = false;

            long money = incMoney;

            // A zero duration or zero total bet skips the tier check, which also avoids dividing
            // by zero; eWinType is then not recomputed, and the branch at the end uses its current
            // value.
            if (m_fTotalDuration > 0 && totalBet > 0)
            {
                SlotUI slotUI = dataBox.getData<SlotUI>();

                // Example: a win of 500 on a total bet of 50 gives a ratio of 10, which
                // getBigWinType maps to a tier.
                double per = (double)money / (double)totalBet;
                eWinType = SlotDefine.getBigWinType(per);

                // This check reads the m_bFinalAdd field.
                if (slotUI.GetCheckJackPot() && m_bFinalAdd)
                {
                    eWinType2 = eWinType;

                    SlotModel model = dataBox.getData<SlotModel>();

                    SingleSpinResultInfo spinInfo = model.spinResultMan.getCurrentSpin();
                    if (spinInfo != null)
                    {
                        // Example: final add money 1500, jackpot 1000 and bet 50 give a ratio of
                        // 10. The duration is zeroed, so the effect gets no count-up time.
                        per = ((double)model.spinResultMan.getFinalAddMoney() - (double)slotUI.GetJackPotMoney()) / (double)totalBet;
                        m_fTotalDuration = 0;

                        eWinType = SlotDefine.getBigWinType(per);
                    }
                }

                // None means no big win. Otherwise the effect plays with the full amount, and in
                // the jackpot final-add case eWinType2 restores the tier of the full amount.
                if (eWinType != BigWinType.None)
                {
                    if (slotUI.GetCheckJackPot() && m_bFinalAdd)
                    {
                        eWinType = eWinType2;
                    }

                    Text winMoneyText = slotUI.bottomUI.getUI_WinMoneyText();
                    slotUI.bigWins.PlayBigWin(eWinType, money, m_fTotalDuration, slotUI.bottomUI.isAutoSpin(), winMoneyText, new Action(onBigWinEnd), new Action(onBigWinSkip));
                    m_bDoDotFinish = true;
                }
            }

            // Outside free spins the bottom UI runs its own big-win count-up, and in free spins
            // the base count-up runs; with no tier the action finishes at once.
            if (eWinType != BigWinType.None)
            {
                if (MachineStatus.bFreeSpinMode)
                {
                    base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
                }
                else
                {
                    // 하단 증가 
                    m_slotUI.bottomUI.BigwinincWinMoney(incMoney, totalBet, eWinType, null);
                }
            }
            else
            {
                finish();
            }
		}

		/// <summary>
		/// While the big-win effect is playing, onBigWinEnd does the finishing instead.
		/// </summary>
		protected override void onCompleteIncreaseMoney()
		{
			if (m_bDoDotFinish)
				return;

			base.onCompleteIncreaseMoney();
		}

		/// <summary>
		/// End callback of the big-win effect: clears the effect and finishes the action.
		/// </summary>
		protected void onBigWinEnd()
		{
            SlotUI slotUI = dataBox.getData<SlotUI>();
            slotUI.bigWins.ClearBigWin();
            finish();
        }

		/// <summary>
		/// A skip only raises SKIP_BIGWINEFFECT and does not finish the action here.
		/// </summary>
		protected void onBigWinSkip()
		{
            triggerEvent(SlotEvent.SKIP_BIGWINEFFECT);
		}

        /// <summary>
        /// Runs the base count-up directly, bypassing the big-win tier check above.
        /// </summary>
        protected virtual void setCascadeIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            
            base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
        }
    }
}
