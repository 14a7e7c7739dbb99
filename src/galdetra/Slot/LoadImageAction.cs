/*
 * Finishes after fDelay seconds through a DOTween delayed call that ignores time scale. reset
 * kills a pending call so it cannot finish the action after a reset.
 */
using UnityEngine;
using SlotFramework;
using DG.Tweening;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public class LoadImageAction : JMAction
    {
        private Tween m_tween;
        private float  fDelay;

        public LoadImageAction(float fDelay)
        {
            this.fDelay = fDelay;

        }

        protected override void onEnter ()
        {   
            m_tween = DOVirtual.DelayedCall(fDelay, this.finish, true );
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
