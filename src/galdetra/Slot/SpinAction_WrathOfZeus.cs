/*
 * Starts a reel spin from the model's reel data, positioned at the current result's stop
 * positions. Expectation effects are prepared only when the spin is not force-stopped. The
 * per-reel end, rebound and spin-end callbacks are hooked before playSpin starts the reels.
 */
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SpinAction_WrathOfZeus : SpinAction
    {
        public SpinAction_WrathOfZeus(bool bForceStop) : base(bForceStop)
        {
        }

        protected override void spin()
        {
            ReelsData rd = getReelDataForSpin(m_slotModel.reelsData, m_singleSpinResult.reelStopPos);
            
            bool bMakeExpected = false;
            if (m_bForceStop == false)
            {
                bMakeExpected = true;
            }

            if (bMakeExpected)
            {
                makeExpect(rd);
            }

            
            m_machine.gs_fnEndReelSpin = onEachReelSpinEnd;
            m_machine.gs_fnRebound = onEachReelRebound;
            m_machine.setSpinEndCallback(onSpinEnd);
            m_machine.playSpin(m_bForceStop, m_bFastMode, rd, m_singleSpinResult.reelStopPos);
        }
    }
}
