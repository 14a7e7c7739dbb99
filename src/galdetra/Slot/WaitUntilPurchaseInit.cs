/*
 * Waits for the InAppPurchaser to finish initializing, checking on each tick of a Repeater created
 * with interval 1. It finishes when the purchaser is ready or after timeoutSec ticks, so a timeout
 * still lets the sequence continue.
 */
using UnityEngine.Purchasing;
using SlotFramework;
using galdetra;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class WaitUntilPurchaseInit : JMAction
    {
        private int m_timeoutSec = 0;
        private Repeater m_rpt = null;
        private int m_timeCnt = 0;

        public WaitUntilPurchaseInit(int timeoutSec)
        {
            m_timeoutSec = timeoutSec;
        }

        protected override void onEnter()
        {
            if ( checkInit())
            {
                finish();
            }
            else
            {
                m_timeCnt = 0;

                if (m_rpt == null)
                {
                    // Created only when no repeater exists; the finishing tick clears and drops
                    // it. With timeoutSec 3 and a purchaser that never becomes ready, m_timeCnt
                    // goes 1, 2, 3 and the third tick finishes.
                    m_rpt = new Repeater(1,
                        () =>
                        {
                            ++m_timeCnt;
                            if (checkInit() || m_timeCnt >= m_timeoutSec)
                            {
                                // Stop Repeatr
                                m_rpt.clear();
                                m_rpt = null;
                                finish();
                            }

                        });
                }
            }
        }

        protected override void onExit()
        {
            if (m_rpt != null)
            {
                m_rpt.clear();
                m_rpt = null;
            }
        }

        /// <summary>
        /// reset also stops the repeater, so a reused action starts with no tick left from its last
        /// run.
        /// </summary>
        public override void reset()
        {
            if (m_rpt != null)
            {
                m_rpt.clear();
                m_rpt = null;
            }

            base.reset();
        }

        private bool checkInit()
        {
            InAppPurchaser iBilling = Controller.getInappPurchaser();
            return iBilling.IsInitialized();
        }
    }

}
