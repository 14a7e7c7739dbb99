/*
 * Chooses the respin flow from the queued results. A next spin with a positive respin count raises
 * NEXT_SPIN_IS_RESPIN. With no next spin and a current respin count of exactly 3, it raises
 * NEXT_SPIN_IS_RESPINEND. Every path then finishes.
 */
using UnityEngine;

using DG.Tweening;

using galdetra.LanleRex;
using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
    /// <summary>
    /// 리스핀
    /// 다음 스핀이나 리스핀 없으면 리스핀 끝 처리
    /// </summary>
    public class CheckNextRespinAction_Medusa : JMAction
    {
        public CheckNextRespinAction_Medusa()
        {
        }

        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SingleSpinResultInfo nextSpinResult = model.spinResultMan.getNextSpin();
            SingleSpinResultInfo lastSpinResult = model.spinResultMan.getCurrentSpin();

            //있으면 리스핀으로 실행
            if (nextSpinResult != null)
            {
                // A next spin whose respin count is 0 raises no event.
                if (nextSpinResult.nRespinCount > 0)
                {
                    triggerEvent(SlotEvent.NEXT_SPIN_IS_RESPIN);
                }
                //nextSpin이 없고 마지막 스핀에서 3인경우에 리스핀 끝
            } 
            else if (lastSpinResult.nRespinCount == 3)
            {
                triggerEvent(SlotEvent.NEXT_SPIN_IS_RESPINEND);

            }
            finish();
        }
    }
}
