/*
 * Calls playSpin on the slot UI's stoppable machine with the reel data and a start position, then
 * finishes. The start position is where the last spin stopped or, before any spin is recorded, the
 * fixed positions the constructor fills in.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class ResetSpinAction : JMAction
    {
        protected ReelStopPos m_initialStopPos = new ReelStopPos();

        public ResetSpinAction()
        {
            // Nine fallback stop positions, used only when getLastSpin returns null.
            m_initialStopPos.Add(10);
            m_initialStopPos.Add(21);
            m_initialStopPos.Add(5);
            m_initialStopPos.Add(6);
            m_initialStopPos.Add(2);
            m_initialStopPos.Add(13);
            m_initialStopPos.Add(9);
            m_initialStopPos.Add(10);
            m_initialStopPos.Add(4);
        }

        protected override void onEnter()
        {
            resetSpin();
            finish();
        }

        protected virtual void resetSpin()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel slotModel = dataBox.getData<SlotModel>();

            StoppableMachine stopMachine = slotUI.stopMachine;
            // Slots without a stoppable machine skip the reset, but the action still finishes.
            if (stopMachine != null)
            {
                ReelStopPos startPos;

                SingleSpinResultInfo result = slotModel.spinResultMan.getLastSpin();
                if (result != null)
                {
                    startPos = result.reelStopPos;
                }
                else
                {
                    startPos = m_initialStopPos;
                }

                slotUI.stopMachine.playSpin(true, false, slotModel.reelsData, startPos);
            }
        }
    }
}
