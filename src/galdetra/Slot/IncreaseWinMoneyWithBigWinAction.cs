/*
 * Adds a big-win celebration to the win count-up when the win is large relative to a positive
 * total bet. setIncreaseWinMoney classifies the win by its multiple of the bet. For any type other
 * than None it plays the big-win effect, whose end callback clears the effect and finishes the
 * action, and m_bDoDotFinish stops the ordinary count-up callback from finishing early. Smaller
 * wins fall back to the base count-up, which finishes on completion.
 */
using galdetra.LanleRex;
using Newtonsoft.Json;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class IncreaseWinMoneyWithBigWinAction : IncreaseWinMoneyAction
    {
        /// <summary>
        /// True while a big win owns the finish; cleared on entry to setIncreaseWinMoney, in reset
        /// and in onExit.
        /// </summary>
        protected bool m_bDoDotFinish = false;

        protected BigWinType eWinType;
        protected BigWinType eWinType2;


        public IncreaseWinMoneyWithBigWinAction()
        {

        }

        protected override void onExit()
        {
            m_bDoDotFinish = false;

            if (m_fTotalDuration > 0)
            {
                m_fTotalDuration = 0f;

                onExitEffect();
            }
        }

        public override void reset()
        {
            m_bDoDotFinish = false;

            base.reset();
        }

        /// <summary>
        /// 금액증가와 함께 BigWin효과를 일으킨다.
        /// </summary>
        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            m_bDoDotFinish = false;

            long llTotalWinMoney = incMoney;

            if (m_fTotalDuration > 0 && totalBet > 0)
            {
                SlotUI slotUI = dataBox.getData<SlotUI>();

                // Example: a 5,000 win on a 100 bet gives a multiple of 50, which
                // SlotDefine.getBigWinType maps to a win type.
                double fWinMultiple = (double)llTotalWinMoney / (double)totalBet;
                eWinType = SlotDefine.getBigWinType(fWinMultiple);

                // On a jackpot final-add spin the type is recomputed without the jackpot money,
                // for example (12,000 − 10,000) / 100 = 20, and the duration is zeroed. If that
                // reduced multiple still reaches a big win, the type from the full amount, saved
                // in eWinType2, is the one played.
                if (slotUI.GetCheckJackPot() == true && m_bFinalAdd == true)
                {
                    eWinType2 = eWinType;

                    SlotModel model = dataBox.getData<SlotModel>();
                    SingleSpinResultInfo spinResult = model.spinResultMan.getCurrentSpin();
                    if (spinResult != null)
                    {
                        fWinMultiple = ((double)model.spinResultMan.getFinalAddMoney() - (double)slotUI.GetJackPotMoney()) / (double)totalBet;
                        m_fTotalDuration = 0;
                        eWinType = SlotDefine.getBigWinType(fWinMultiple);
                    }
                }

                if (eWinType != BigWinType.None)
                {
                    if (slotUI.GetCheckJackPot() == true && m_bFinalAdd == true)
                    {
                        eWinType = eWinType2;
                    }

                    Text uiText = slotUI.bottomUI.getUI_WinMoneyText();

                    slotUI.bigWins.PlayBigWin(eWinType, incMoney, m_fTotalDuration, slotUI.bottomUI.isAutoSpin(), uiText, onBigWinEnd, onBigWinSkip);

                    m_bDoDotFinish = true;
                }
            }
            // In free-spin mode the base count-up runs alongside the big win, and m_bDoDotFinish
            // suppresses its finish when the effect was started. Otherwise the bottom UI's own
            // big-win increment runs with no callback.
            if (eWinType != BigWinType.None)
            {
                if (SlotFramework.MachineStatus.bFreeSpinMode == true)
                {
                    base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
                }
                else
                {
                    m_slotUI.bottomUI.BigwinincWinMoney(incMoney, totalBet, eWinType, null);
                }
            }
            else
            {
                base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
            }

        }

        protected override void onCompleteIncreaseMoney()
        {
            if (m_bDoDotFinish == false)
            {
                base.onCompleteIncreaseMoney();
            }
        }

        protected virtual void onBigWinEnd()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();

            slotUI.bigWins.ClearBigWin();
            finish();
        }

        protected virtual void onBigWinSkip()
        {
            triggerEvent(SlotEvent.SKIP_BIGWINEFFECT);
        }

        /// <summary>
        /// A plain count-up that skips big-win classification entirely.
        /// </summary>
        protected virtual void setCascadeIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
        }
    }
}
