/*
 * Waits fDelay seconds through DelayRun and then finishes. Any earlier DelayRun is killed before a
 * new one starts. onExit kills a pending one, so leaving the action early keeps the delayed finish
 * from firing later.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // 잠시기다림
    public class WaitAction : JMAction
    {
        private float fDelay;          // 기다리는 시간
        private DelayRun m_dr;         // FSM이 Destory 될때는 killTween 으로 기능을 종료시킨다. 
        private bool m_bExculdeKillAll;

        public WaitAction(float fDelay) 
        {
            this.fDelay = fDelay;
        }

        protected override void onEnter ()
        {   
            clearTween();
            m_dr = DelayRun.run(fDelay, this.finish);
        }

        protected override void onExit ()
        {
            clearTween();
        }

        private void clearTween()
        {
            if (m_dr != null)
            {
                m_dr.Kill();
                m_dr = null;
            }
        }
    }
}
