/*
 * Symbol built from an overlay animation object, a hit object and two image objects that are
 * switched between states. Start hides the overlay and caches the animators from the overlay and
 * the hit object. While the overlay is active, Play intercepts HIT, swaps to the hit object and
 * plays its clip. GoldenPlay plays the overlay clip and reports when it ends. WildStopAllPlay and
 * P1StopAllPlay reset to two different resting looks, and each spawn resets to the WildStopAllPlay
 * look.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_G1_GoldenBuffalo : Symbol
    {
        public GameObject m_multiani;
        public GameObject m_p1hit;
        public GameObject m_multiimage;
        public GameObject m_p1image;

        private Animator m_animator;
        private Animator m_hitanimator;


        #region UnityEvent
        protected override void Start()
        {
            m_multiani.SetActive(false);
            // Passing true finds the Animator even though m_multiani was just deactivated.
            m_animator = m_multiani.GetComponentInChildren<Animator>(true);
            m_hitanimator = m_p1hit.GetComponentInChildren<Animator>(true);
        }
        #endregion

        #region sprite & anim
        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float nomalizedTime = 0f)
        {
            // Only when the overlay is showing does HIT switch to m_p1hit and play its clip at
            // nomalizedTime; on that path onPlayFinish is not passed anywhere.
            if(strKey == SymbolAniDef.HIT && m_multiani.activeSelf == true)
            {
                m_multiimage.SetActive(false);
                m_multiani.SetActive(false);
                m_p1hit.SetActive(true);
                m_hitanimator.Play("GB_P1_UP_IN_PLAY",-1, nomalizedTime);
            }
            else
                base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish,nomalizedTime);

            // The sound plays for every HIT, whichever path was taken.
            if (strKey == SymbolAniDef.HIT)
            {
                SoundManager.PlayFX("p1hit", false);
            }
            return true;
        }

        public bool GoldenPlay(System.Action onPlayFinish)
        {
            m_p1hit.SetActive(false);
            m_multiimage.SetActive(false);

            // The callback is wrapped so that a null onPlayFinish is skipped.
            VfxHelper.Play(m_animator, false, 1, () => 
            {
                if(onPlayFinish != null)
                onPlayFinish();  
            }, "GB_G_HIT_PLAY");
            return true;
        }
        public void WildStopAllPlay()
        {
            if (m_hitanimator != null)
            {
                m_hitanimator.SetTrigger("exit");
                // Rebind after the exit trigger resets the animator's state, and the Spine
                // skeleton under m_p1hit is reset as well.
                m_hitanimator.Rebind();
                SpineHelper.ResetSkeletonAni(m_p1hit.transform);                
            }
            
            // Wild look: multi image on and P1 image off. P1StopAllPlay does the opposite and does
            // not call base.StopAllPlay.
            m_multiimage.SetActive(true);
            m_multiani.SetActive(false);
            m_p1hit.SetActive(false);
            m_p1image.SetActive(false);
            base.StopAllPlay();
        }
        public void P1StopAllPlay()
        {
            if (m_hitanimator != null)
            {
                m_hitanimator.SetTrigger("exit");
                m_hitanimator.Rebind();
                SpineHelper.ResetSkeletonAni(m_p1hit.transform);
            }
            m_multiimage.SetActive(false);
            m_multiani.SetActive(false);
            m_p1hit.SetActive(false);
            m_p1image.SetActive(true);
        }
        #endregion

        // Transition
        public override void StopAllPlay()
        {
            base.StopAllPlay();
        }
        #region Overrides
        protected override void OnSpawn()
        {
            // Pooled symbols come back in the wild look on every spawn.
            WildStopAllPlay();
        }
        #endregion
    }
}
