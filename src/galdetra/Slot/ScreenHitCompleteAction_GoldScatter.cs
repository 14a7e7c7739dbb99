/*
 * Ends a spin's hit presentation and adds a spin-wheel event for large scatter hits in normal
 * mode. The wheel runs when the current normal spin's first special symbol entry is a scatter
 * counted five or more times. In that case the spin button is disabled and the wheel is given a
 * number derived from the entry's prize multiplier. The action then finishes only after the wheel
 * reports completion plus a further 1.5 seconds. Every other case, including free spins, finishes
 * at once.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot
{
    public class ScreenHitCompleteAction_GoldScatter : ScreenHitCompleteAction
    {
        private SlotModel_GoldScatter m_model;
        private SlotUI_GoldScatter m_ui;

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_GoldScatter>();
            m_ui = dataBox.getData<SlotUI_GoldScatter>();

            SingleSpinResultInfo_GoldScatter spinResult = m_model.spinResultMan.getCurrentSpin();

            if(spinResult.eSpinMode == SpinMode.Normal)
            {
                List < _SpecialSymbolInfo > specialInfo =  spinResult.payLineResult.lstSpecialSymbolInfo;
                if (specialInfo != null && specialInfo.Count > 0)
                {
                    // Fewer than five scatters, or another special symbol first, finishes
                    // the action at once.
                    if(specialInfo[0].nSymbolId == SymbolDefine.SCATTER && specialInfo[0].nCount >= 5)
                    {
                        Vector2 autoSpinpos = m_ui.bottomUI.getAutoSpinTxtLocalPos();
                        m_ui.bottomUI.setSpinButtonOnOff(false);
                        m_ui.freespinevent.Mulinumber = GetPrizeNumber(specialInfo[0].nPrizeMultiplier);
                        // The wheel is placed 50 units below the auto-spin label's local Y. The
                        // true argument to DelayedCall makes the 1.5-second wait ignore
                        // Time.timeScale. The spin button stays off until just before finish, so
                        // no new spin can start while the wheel plays.
                        m_ui.freespinevent.PlaySpinWheelEvent(autoSpinpos.y - 50f, () =>
                        {
                            DOVirtual.DelayedCall(1.5f, () =>
                            {
                                m_ui.bottomUI.setSpinButtonOnOff(true);
                                finish();
                            }, true);
                        });
                    }
                    else
                    {
                        finish();
                    }
                }
                else
                {
                    finish();
                }
            }
            else
            {
                finish();
            }
        }

        /// <summary>
        /// Maps the prize multiplier to the value set on Mulinumber: 1 gives 4, 2 gives 1, 3 gives
        /// 5, 4 gives 2 and 5 gives 3, while 7 and any other value give 0.
        /// </summary>
        private int GetPrizeNumber(int num)
        {
            switch (num)
            {
                case 1:
                    return 4;
                case 2:
                    return 1;
                case 3:
                    return 5;
                case 4:
                    return 2;
                case 5:
                    return 3;
                case 7:
                    return 0;
                default:
                    return 0;
            }
        }
    }
}
