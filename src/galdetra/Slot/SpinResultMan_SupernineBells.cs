/*
 * Turns a SupernineBells spin answer into queued results. Only normalSpinResult is read: its pay
 * lines and stop positions become one result marked Normal, which is added to the base queue.
 */
using SlotFramework;
using SlotMachine = galdetra.Slot.SlotMachine;

namespace galdetra.Slot
{
    /// <summary>
    /// Adds no members; it is the result type this manager creates and queues.
    /// </summary>
    public class SingleSpinResultInfo_SupernineBells : SingleSpinResultInfo
    {
        public SingleSpinResultInfo_SupernineBells() { }
    }

    public class SpinResultMan_SupernineBells : SpinResultManForEachSlot<SingleSpinResultInfo_SupernineBells, Telsavex.Dar2.SlotMachine.StartSpin_Ans_SuperNineBells>
    {
        public SpinResultMan_SupernineBells() { }
        
        public override void addResultFromSpinAnsPacket(Telsavex.Dar2.SlotMachine.StartSpin_Ans_SuperNineBells spinAnsResult)
        {
            SingleSpinResultInfo_SupernineBells normalSpinResultInfo = makeSingleSpinResult(spinAnsResult.normalSpinResult);

            normalSpinResultInfo.eSpinMode = SpinMode.Normal;
            base.addSingleSpinResult(normalSpinResultInfo);
        }

        /// <summary>
        /// Fills only pay lines and reel stop positions; the caller sets eSpinMode afterwards.
        /// </summary>
        protected SingleSpinResultInfo_SupernineBells makeSingleSpinResult(Telsavex.Dar2.SlotMachine.SuperNineBellsResult ResultAns)
        {
            SingleSpinResultInfo_SupernineBells resultInfo = new SingleSpinResultInfo_SupernineBells();

            resultInfo.payLineResult.set(ResultAns.clSpinResult);
            resultInfo.setReelStopPos(ResultAns.lstStopPosition);

            return resultInfo;
        }
    }
}
