/*
 * finishIn schedules finish after the given seconds in unscaled time through DOTween. reset kills
 * that pending call so it cannot end the action after a reset.
 */
using UnityEngine;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;


namespace galdetra.Slot
{   
    public class UtilAction : JMAction
    {
        private Tween m_tween;

        public UtilAction()
        {
        }

        public void finishIn( float sec )
        {
            m_tween = DOVirtual.DelayedCall( sec , this.finish , true );
        }

        public override void reset ()
        {
            base.reset ();

            if( m_tween != null )
            {   
                m_tween.Kill();
                m_tween = null;
            }
        }
    }
}
