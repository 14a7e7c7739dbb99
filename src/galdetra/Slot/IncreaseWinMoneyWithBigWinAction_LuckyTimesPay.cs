/*
 * Decides whether a LuckyTimesPay win increase plays a big-win presentation and how the bottom win
 * display counts up. The win type comes from the increase divided by the total bet. After a
 * jackpot hit, the jackpot money is taken out first to decide whether any big win plays.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;


namespace galdetra.Slot
{
    public class IncreaseWinMoneyWithBigWinAction_LuckyTimesPay : IncreaseWinMoneyWithBigWinAction
    {
        //잭팟 금액과 빅윈의 금액을 따로 계산해야 하기 떄문에 계산법 변경이 필요한 경우 이 함수를 다른 함수로 대체하시오

        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            m_bDoDotFinish = false;

            var money = incMoney;

            if (m_fTotalDuration > 0.0f && totalBet > 0)
            {
                SlotUI_LuckyTimesPay ui = dataBox.getData<SlotUI_LuckyTimesPay>();

                var ratio = (double)money / (double)totalBet;

                eWinType = SlotDefine.getBigWinType(ratio);

             

                //여기서 잭팟 독점.
                if (ui.GetCheckJackPot() && m_bFinalAdd)
                {
                    eWinType2 = eWinType;

                    SlotModel model = dataBox.getData<SlotModel>();
                    SingleSpinResultInfo curResult = model.spinResultMan.getCurrentSpin();

                    if (curResult != null)
                    {
                        // The decision ratio uses the final added money minus the jackpot money.
                        // For example, final 5000, jackpot 4000 and total bet 100 give (5000 -
                        // 4000) / 100 = 10. m_fTotalDuration is zeroed and passed on to
                        // PlayBigWin.
                        ratio = (double)model.spinResultMan.getFinalAddMoney() - (double)ui.GetJackPotMoney();
                        ratio = (double)ratio / (double)totalBet;

                        m_fTotalDuration = 0.0f;

                        eWinType = SlotDefine.getBigWinType(ratio);
                    }
                }

                

                if (eWinType != BigWinType.None)
                {

                    if(ui.GetCheckJackPot() && m_bFinalAdd)
                    {
                        // If the net amount still counts as a big win, the type played reverts to
                        // the one computed from the full amount, kept in eWinType2.
                        eWinType = eWinType2;
                    }

                    ui.m_slotback_chg.Set_Hit_BigWin(true);

                    Text winMoneyText = ui.bottomUI.getUI_WinMoneyText();
                    ui.bigWins.PlayBigWin(eWinType, money, m_fTotalDuration, ui.bottomUI.isAutoSpin()
                        , winMoneyText, onBigWinEnd, onBigWinSkip);
                    
                    m_bDoDotFinish = true;

                }
              
            }

            if(eWinType != BigWinType.None)  //BigWin의 경우 하단 금액표시 늘어나는 속도가 로직에서 빨라짐.
            {
                // In free-spin mode the base count-up runs even for a big win. Otherwise the
                // bottom UI's BigwinincWinMoney gets the win type.
                if (MachineStatus.bFreeSpinMode == true)
                    base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
                else
                    m_slotUI.bottomUI.BigwinincWinMoney(incMoney, totalBet, eWinType);
            }
            else
            {
                base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
            }

        }
    }
}
