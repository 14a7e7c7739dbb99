/*
 * Records the current Time.time in the data box's WaitMinData as the loading start and finishes at
 * once; LoadingLoungeFSM runs it in its first state.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ResetWaitMinimumLoadAction : JMAction
    {
        public ResetWaitMinimumLoadAction()
        {

        }

        protected override void onEnter()
        {
            WaitMinData waitData = dataBox.addData<WaitMinData>();
            waitData.fLoadingStartTime = Time.time;

            finish();
        }
    }
}
